/*
 * Serves the server side of a Thrift RPC service, one method per remote call. Each *_Process
 * method is entered after the caller has read the message header. It decodes that call's argument
 * struct from iprot, invokes the matching method on the iface_ handler, and writes a reply to
 * oprot tagged with the caller's sequence id. Exceptions that a call declares are caught and
 * stored in its result struct, so the client gets them inside a normal Reply; any other exception
 * is logged to standard error and sent back as a Thrift InternalError application exception.
 * Transport exceptions are rethrown without writing, and every other path ends the message and
 * flushes the transport before returning.
 */
#pragma warning disable 1591

namespace PELVEBEX.LaserSystem
{
#region Processor

internal partial class LaserSystem {

  public partial class Processor : Thrift.TProcessor {

    /// <summary>
    /// Handles one GetSystemProperties call. seqid is copied into whichever message is written, so
    /// a client that sent seqid 7 can match the reply tagged 7 to its pending request. The method
    /// returns nothing; its whole effect is what it writes to oprot.
    /// </summary>
    public void GetSystemProperties_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      // Decoding sits outside both try blocks. A malformed request, or a transport fault while
      // reading, therefore propagates straight to the caller and no reply of any kind is written
      // for this seqid.
      GetSystemProperties_args args = new GetSystemProperties_args();
      args.Read(iprot);
      // Ending the incoming message before calling the handler finishes consuming this request
      // from iprot, whatever the handler later does.
      iprot.ReadMessageEnd();
      GetSystemProperties_result result = new GetSystemProperties_result();
      try {
        try {
          // Success is assigned only if the handler returns normally. If a declared exception is
          // thrown instead, Success stays unset and the matching exception field below carries the
          // outcome.
          result.Success = iface_.GetSystemProperties(args.SessionId);
        } catch (InterruptingError se) {
          // Declared exceptions are stored rather than rethrown, so they reach the client inside a
          // normal Reply message instead of an Exception message.
          result.InterruptingError = se;
        } catch (PELVEBEX.Users.NotLoggedIn nli) {
          result.NotLoggedIn = nli;
        }
        // Reached both after success and after a caught declared exception; the message type is
        // Reply in either case, and the result struct carries which outcome occurred.
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetSystemProperties", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (System.Exception ex) {
        System.Console.Error.WriteLine("Error occurred in processor:");
        System.Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
        // The Exception message type tells the Thrift client to decode a TApplicationException
        // instead of the result struct. It keeps the same seqid so the failure is paired with the
        // right request.
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetSystemProperties", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      // Shared by the reply path and the exception path. Ending the message and flushing pushes
      // the response out through the transport; without the flush, a buffering transport could
      // keep the bytes and the client would keep waiting.
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// ChangeMachineSettings returns no value, so a result with no exception field set is what a
    /// successful call looks like to the client. It maps one more declared exception than
    /// GetSystemProperties does: UnrecoverableMachineProblems.
    /// </summary>
    public void ChangeMachineSettings_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      ChangeMachineSettings_args args = new ChangeMachineSettings_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      ChangeMachineSettings_result result = new ChangeMachineSettings_result();
      try {
        try {
          // SessionId and Settings are handed to the handler exactly as decoded; nothing in this
          // method inspects or changes them.
          iface_.ChangeMachineSettings(args.SessionId, args.Settings);
        } catch (InterruptingError se) {
          result.InterruptingError = se;
        } catch (PELVEBEX.Users.NotLoggedIn nli) {
          result.NotLoggedIn = nli;
        } catch (UnrecoverableMachineProblems e) {
          // UnrecoverableMachineProblems is stored under the field name MachineProblems, so code
          // reading the result must look for that name, not the type name.
          result.MachineProblems = e;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ChangeMachineSettings", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (System.Exception ex) {
        System.Console.Error.WriteLine("Error occurred in processor:");
        System.Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ChangeMachineSettings", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// ChangeSettings catches only InterruptingError and NotLoggedIn. An
    /// UnrecoverableMachineProblems from its handler therefore gets no result field and falls
    /// through to the InternalError path, unless that type derives from one of the two caught here.
    /// </summary>
    public void ChangeSettings_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      ChangeSettings_args args = new ChangeSettings_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      ChangeSettings_result result = new ChangeSettings_result();
      try {
        try {
          iface_.ChangeSettings(args.SessionId, args.Settings);
        } catch (InterruptingError se) {
          result.InterruptingError = se;
        } catch (PELVEBEX.Users.NotLoggedIn nli) {
          result.NotLoggedIn = nli;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ChangeSettings", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (System.Exception ex) {
        System.Console.Error.WriteLine("Error occurred in processor:");
        System.Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ChangeSettings", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// DisplayNonGuiError has no inner try and no session id. The message text goes straight to the
    /// handler, and any exception the handler throws reaches the client only as an InternalError.
    /// </summary>
    public void DisplayNonGuiError_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      DisplayNonGuiError_args args = new DisplayNonGuiError_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      DisplayNonGuiError_result result = new DisplayNonGuiError_result();
      try {
        iface_.DisplayNonGuiError(args.ErrorMessage);
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("DisplayNonGuiError", Thrift.Protocol.TMessageType.Reply, seqid)); 
        // The result struct is written even though this call produces no value, so the client
        // waiting on this seqid still receives a Reply.
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (System.Exception ex) {
        System.Console.Error.WriteLine("Error occurred in processor:");
        System.Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("DisplayNonGuiError", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Same shape as DisplayNonGuiError, with InformationMessage forwarded in place of
    /// ErrorMessage; every handler exception becomes InternalError.
    /// </summary>
    public void DisplayNonGuiInformation_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      DisplayNonGuiInformation_args args = new DisplayNonGuiInformation_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      DisplayNonGuiInformation_result result = new DisplayNonGuiInformation_result();
      try {
        iface_.DisplayNonGuiInformation(args.InformationMessage);
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("DisplayNonGuiInformation", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (System.Exception ex) {
        System.Console.Error.WriteLine("Error occurred in processor:");
        System.Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("DisplayNonGuiInformation", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// GetRecentEvents reads its session argument from a field spelled SessionID, unlike SessionId
    /// in the other calls here. Keep that spelling when editing this method.
    /// </summary>
    public void GetRecentEvents_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      GetRecentEvents_args args = new GetRecentEvents_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      GetRecentEvents_result result = new GetRecentEvents_result();
      try {
        try {
          // AfterSequenceNumber is forwarded untouched, and whatever the handler returns goes into
          // Success as is; an empty collection is sent like any other value.
          result.Success = iface_.GetRecentEvents(args.SessionID, args.AfterSequenceNumber);
        } catch (InterruptingError se) {
          result.InterruptingError = se;
        } catch (PELVEBEX.Users.NotLoggedIn nli) {
          result.NotLoggedIn = nli;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetRecentEvents", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (System.Exception ex) {
        System.Console.Error.WriteLine("Error occurred in processor:");
        System.Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetRecentEvents", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// The reply to WaitForStatusChange is written only after the handler call returns, so the
    /// client's request stays open for as long as that call takes.
    /// </summary>
    public void WaitForStatusChange_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      WaitForStatusChange_args args = new WaitForStatusChange_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      WaitForStatusChange_result result = new WaitForStatusChange_result();
      try {
        try {
          // UniqueId is forwarded alongside the session id without any check; the handler's return
          // value becomes Success.
          result.Success = iface_.WaitForStatusChange(args.SessionId, args.UniqueId);
        } catch (InterruptingError se) {
          result.InterruptingError = se;
        } catch (PELVEBEX.Users.NotLoggedIn nli) {
          result.NotLoggedIn = nli;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("WaitForStatusChange", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (System.Exception ex) {
        System.Console.Error.WriteLine("Error occurred in processor:");
        System.Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("WaitForStatusChange", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// RecordMessage takes a session id but catches nothing itself. A NotLoggedIn or
    /// InterruptingError from its handler is therefore caught by the generic clause and reaches the
    /// client as InternalError, not as a typed result field.
    /// </summary>
    public void RecordMessage_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      RecordMessage_args args = new RecordMessage_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      RecordMessage_result result = new RecordMessage_result();
      try {
        // The Message argument goes to the handler unchanged; on normal return the empty result is
        // written as the Reply.
        iface_.RecordMessage(args.SessionId, args.Message);
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("RecordMessage", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (System.Exception ex) {
        System.Console.Error.WriteLine("Error occurred in processor:");
        System.Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("RecordMessage", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// SetControlPanelLedState maps the same three exceptions as ChangeMachineSettings. A result
    /// with none of them set means the handler returned normally.
    /// </summary>
    public void SetControlPanelLedState_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      SetControlPanelLedState_args args = new SetControlPanelLedState_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      SetControlPanelLedState_result result = new SetControlPanelLedState_result();
      try {
        try {
          // Led and LedState are forwarded as decoded; any check of their values is left to the
          // handler, because this method validates nothing.
          iface_.SetControlPanelLedState(args.SessionId, args.Led, args.LedState);
        } catch (InterruptingError se) {
          result.InterruptingError = se;
        } catch (PELVEBEX.Users.NotLoggedIn nli) {
          result.NotLoggedIn = nli;
        } catch (UnrecoverableMachineProblems e) {
          result.MachineProblems = e;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetControlPanelLedState", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (System.Exception ex) {
        System.Console.Error.WriteLine("Error occurred in processor:");
        System.Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetControlPanelLedState", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// SetLaserPortDiodeMode forwards Port and LaserDiodeMode together in one handler call. Its
    /// exception mapping matches the other machine-affecting calls here.
    /// </summary>
    public void SetLaserPortDiodeMode_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      SetLaserPortDiodeMode_args args = new SetLaserPortDiodeMode_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      SetLaserPortDiodeMode_result result = new SetLaserPortDiodeMode_result();
      try {
        try {
          iface_.SetLaserPortDiodeMode(args.SessionId, args.Port, args.LaserDiodeMode);
        } catch (InterruptingError se) {
          result.InterruptingError = se;
        } catch (PELVEBEX.Users.NotLoggedIn nli) {
          result.NotLoggedIn = nli;
        } catch (UnrecoverableMachineProblems e) {
          result.MachineProblems = e;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetLaserPortDiodeMode", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (System.Exception ex) {
        System.Console.Error.WriteLine("Error occurred in processor:");
        System.Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetLaserPortDiodeMode", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// RestoreLaserDiodeModes needs only the session id. Its reply carries no value, so success
    /// shows as a result with none of InterruptingError, NotLoggedIn or MachineProblems set.
    /// </summary>
    public void RestoreLaserDiodeModes_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      RestoreLaserDiodeModes_args args = new RestoreLaserDiodeModes_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      RestoreLaserDiodeModes_result result = new RestoreLaserDiodeModes_result();
      try {
        try {
          iface_.RestoreLaserDiodeModes(args.SessionId);
        } catch (InterruptingError se) {
          result.InterruptingError = se;
        } catch (PELVEBEX.Users.NotLoggedIn nli) {
          result.NotLoggedIn = nli;
        } catch (UnrecoverableMachineProblems e) {
          result.MachineProblems = e;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("RestoreLaserDiodeModes", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (System.Exception ex) {
        System.Console.Error.WriteLine("Error occurred in processor:");
        System.Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("RestoreLaserDiodeModes", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// SetLedLighting maps the three common exceptions and returns no value.
    /// </summary>
    public void SetLedLighting_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      SetLedLighting_args args = new SetLedLighting_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      SetLedLighting_result result = new SetLedLighting_result();
      try {
        try {
          // BrightnessFraction is passed on exactly as received. No range check happens in this
          // method, so whatever number the client sent reaches the handler unchanged.
          iface_.SetLedLighting(args.SessionId, args.BrightnessFraction);
        } catch (InterruptingError se) {
          result.InterruptingError = se;
        } catch (PELVEBEX.Users.NotLoggedIn nli) {
          result.NotLoggedIn = nli;
        } catch (UnrecoverableMachineProblems e) {
          result.MachineProblems = e;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetLedLighting", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (System.Exception ex) {
        System.Console.Error.WriteLine("Error occurred in processor:");
        System.Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetLedLighting", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// SetLaserId forwards Port and Id in a single handler call, so both arrive at the handler as
    /// one request.
    /// </summary>
    public void SetLaserId_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      SetLaserId_args args = new SetLaserId_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      SetLaserId_result result = new SetLaserId_result();
      try {
        try {
          iface_.SetLaserId(args.SessionId, args.Port, args.Id);
        } catch (InterruptingError se) {
          result.InterruptingError = se;
        } catch (PELVEBEX.Users.NotLoggedIn nli) {
          result.NotLoggedIn = nli;
        } catch (UnrecoverableMachineProblems e) {
          result.MachineProblems = e;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetLaserId", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (System.Exception ex) {
        System.Console.Error.WriteLine("Error occurred in processor:");
        System.Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetLaserId", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// SetVacuumHoldDownFraction follows the same pattern as SetLedLighting.
    /// </summary>
    public void SetVacuumHoldDownFraction_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      SetVacuumHoldDownFraction_args args = new SetVacuumHoldDownFraction_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      SetVacuumHoldDownFraction_result result = new SetVacuumHoldDownFraction_result();
      try {
        try {
          // As with BrightnessFraction, HoldDownFraction is forwarded unchecked; any limits are
          // the handler's concern.
          iface_.SetVacuumHoldDownFraction(args.SessionId, args.HoldDownFraction);
        } catch (InterruptingError se) {
          result.InterruptingError = se;
        } catch (PELVEBEX.Users.NotLoggedIn nli) {
          result.NotLoggedIn = nli;
        } catch (UnrecoverableMachineProblems e) {
          result.MachineProblems = e;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetVacuumHoldDownFraction", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (System.Exception ex) {
        System.Console.Error.WriteLine("Error occurred in processor:");
        System.Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetVacuumHoldDownFraction", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// SetZeroXFieldPosition carries nothing but the session id, so whatever it acts on comes from
    /// state held by the handler, not from the request.
    /// </summary>
    public void SetZeroXFieldPosition_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      SetZeroXFieldPosition_args args = new SetZeroXFieldPosition_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      SetZeroXFieldPosition_result result = new SetZeroXFieldPosition_result();
      try {
        try {
          iface_.SetZeroXFieldPosition(args.SessionId);
        } catch (InterruptingError se) {
          result.InterruptingError = se;
        } catch (PELVEBEX.Users.NotLoggedIn nli) {
          result.NotLoggedIn = nli;
        } catch (UnrecoverableMachineProblems e) {
          result.MachineProblems = e;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetZeroXFieldPosition", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (System.Exception ex) {
        System.Console.Error.WriteLine("Error occurred in processor:");
        System.Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetZeroXFieldPosition", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// Identical in shape to SetZeroXFieldPosition: only the session id is decoded and forwarded,
    /// and the same three exceptions are mapped.
    /// </summary>
    public void SetZeroYFieldPosition_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      SetZeroYFieldPosition_args args = new SetZeroYFieldPosition_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      SetZeroYFieldPosition_result result = new SetZeroYFieldPosition_result();
      try {
        try {
          iface_.SetZeroYFieldPosition(args.SessionId);
        } catch (InterruptingError se) {
          result.InterruptingError = se;
        } catch (PELVEBEX.Users.NotLoggedIn nli) {
          result.NotLoggedIn = nli;
        } catch (UnrecoverableMachineProblems e) {
          result.MachineProblems = e;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetZeroYFieldPosition", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (System.Exception ex) {
        System.Console.Error.WriteLine("Error occurred in processor:");
        System.Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SetZeroYFieldPosition", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// ResetZeroYFieldPosition also takes only the session id; on success its Reply carries an
    /// empty result struct.
    /// </summary>
    public void ResetZeroYFieldPosition_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      ResetZeroYFieldPosition_args args = new ResetZeroYFieldPosition_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      ResetZeroYFieldPosition_result result = new ResetZeroYFieldPosition_result();
      try {
        try {
          iface_.ResetZeroYFieldPosition(args.SessionId);
        } catch (InterruptingError se) {
          result.InterruptingError = se;
        } catch (PELVEBEX.Users.NotLoggedIn nli) {
          result.NotLoggedIn = nli;
        } catch (UnrecoverableMachineProblems e) {
          result.MachineProblems = e;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ResetZeroYFieldPosition", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (System.Exception ex) {
        System.Console.Error.WriteLine("Error occurred in processor:");
        System.Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ResetZeroYFieldPosition", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// WriteAutomationOutputPin forwards PortId and Value as decoded. A failure in the handler
    /// reaches the client either as one of the three mapped result fields or, for any other
    /// exception, as InternalError.
    /// </summary>
    public void WriteAutomationOutputPin_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      WriteAutomationOutputPin_args args = new WriteAutomationOutputPin_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      WriteAutomationOutputPin_result result = new WriteAutomationOutputPin_result();
      try {
        try {
          iface_.WriteAutomationOutputPin(args.SessionId, args.PortId, args.Value);
        } catch (InterruptingError se) {
          result.InterruptingError = se;
        } catch (PELVEBEX.Users.NotLoggedIn nli) {
          result.NotLoggedIn = nli;
        } catch (UnrecoverableMachineProblems e) {
          result.MachineProblems = e;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("WriteAutomationOutputPin", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (System.Exception ex) {
        System.Console.Error.WriteLine("Error occurred in processor:");
        System.Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("WriteAutomationOutputPin", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// RunJobs maps seven declared exceptions, the most of any call here. Only the first catch
    /// clause whose type matches runs, so at most one of the result fields below is set for a given
    /// call.
    /// </summary>
    public void RunJobs_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      RunJobs_args args = new RunJobs_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      RunJobs_result result = new RunJobs_result();
      try {
        try {
          // StartLayerId, SuppressDeleteAfterPrint and EnabledWarnings are forwarded together with
          // the session id, without any inspection in this method.
          iface_.RunJobs(args.SessionId, args.StartLayerId, args.SuppressDeleteAfterPrint, args.EnabledWarnings);
        } catch (InterruptingError se) {
          result.InterruptingError = se;
        } catch (PELVEBEX.Users.NotLoggedIn nli) {
          result.NotLoggedIn = nli;
        } catch (PELVEBEX.ControlFiles.ItemDoesNotExist idne) {
          result.LayerDoesNotExist = idne;
        } catch (PELVEBEX.ControlFiles.FixGasAssistSettings fgae) {
          result.FixGasAssistSettings = fgae;
        } catch (CameraImageReadFailed cirf) {
          // CameraImageReadFailed and FixGasAssistSettings each get their own result field, so the
          // client can tell these failures apart without parsing a message.
          result.CameraImageReadFailed = cirf;
        } catch (UnrecoverableMachineProblems e) {
          result.MachineProblems = e;
        } catch (JobWarning w) {
          result.JobWarning = w;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("RunJobs", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (System.Exception ex) {
        System.Console.Error.WriteLine("Error occurred in processor:");
        System.Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("RunJobs", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      oprot.Transport.Flush();
    }

    /// <summary>
    /// PauseJob maps only InterruptingError and NotLoggedIn. A result with neither set means the
    /// handler returned normally.
    /// </summary>
    public void PauseJob_Process(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
    {
      PauseJob_args args = new PauseJob_args();
      args.Read(iprot);
      iprot.ReadMessageEnd();
      PauseJob_result result = new PauseJob_result();
      try {
        try {
          iface_.PauseJob(args.SessionId);
        } catch (InterruptingError se) {
          result.InterruptingError = se;
        } catch (PELVEBEX.Users.NotLoggedIn nli) {
          result.NotLoggedIn = nli;
        }
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("PauseJob", Thrift.Protocol.TMessageType.Reply, seqid)); 
        result.Write(oprot);
      } catch (Thrift.Transport.TTransportException) {
        throw;
      } catch (System.Exception ex) {
        System.Console.Error.WriteLine("Error occurred in processor:");
        System.Console.Error.WriteLine(ex.ToString());
        Thrift.TApplicationException x = new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.InternalError, " Internal error.");
        // The method name is repeated as a literal in both the Reply and the Exception messages.
        // Renaming this RPC means updating both strings in this method, or clients would receive
        // messages under the old name.
        oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("PauseJob", Thrift.Protocol.TMessageType.Exception, seqid));
        x.Write(oprot);
      }
      oprot.WriteMessageEnd();
      // Like every method here, the reply is flushed before returning, so each normally completed
      // call has its response sent before the caller reads the next request.
      oprot.Transport.Flush();
    }

  }

}
#endregion

}
#pragma warning restore 1591
