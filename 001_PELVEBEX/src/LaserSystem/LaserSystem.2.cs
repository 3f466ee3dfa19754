/*
 * Client-side stubs that turn each remote laser-system operation into a Thrift call-and-reply
 * exchange, using the shared output protocol oprot_, input protocol iprot_ and sequence id seqid_.
 * For each operation, the blocking method calls Begin_, which hands off to send_. send_ writes a
 * Call message with an args struct and starts an asynchronous flush. End_ then waits for that
 * flush and calls recv_ to read the reply, and the Async form simply runs the blocking method on a
 * thread-pool task. recv_ takes the next incoming message without checking its name or sequence
 * id, so each send must be paired with its own recv before the client carries another call. An
 * Exception reply is rethrown as TApplicationException; otherwise the result struct's success
 * value is returned, or its first set declared error is thrown.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace PELVEBEX.LaserSystem
{
  internal partial class LaserSystem {
    public partial class Client : IDisposable, LaserSystem.Iface, LaserSystem.ISync, LaserSystem.IAsync
    {
      /// <summary>
      /// Reads the reply to a GetFiberWaveformsAndFrequencies request, which must be the next
      /// message waiting on iprot_; it returns the decoded value or throws. It never returns null
      /// to signal failure.
      /// </summary>
      public WaveformsAndFrequencies recv_GetFiberWaveformsAndFrequencies()
      {
        // The header is read first so its type can tell a protocol-level failure on the server
        // apart from a normal reply.
        var msg = iprot_.ReadMessageBegin();
        
        // An Exception reply carries a TApplicationException body instead of a result struct.
        // ReadMessageEnd is still called before throwing so the protocol is left at a message
        // boundary.
        if (msg.Type == TMessageType.Exception)
        {
          var appex = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw appex;
        }

        // The result struct holds the success value and any declared error. Its __isset flags
        // record which of those fields the reply actually carried, and each field below is trusted
        // only when its flag is set.
        var result = new GetFiberWaveformsAndFrequencies_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // Success is tested before any error flag, so if a reply carried both a value and an
        // error, the value would be returned.
        if (result.__isset.success)
        {
          return result.Success;
        }
        // interruptingError is the only declared error for this operation, so no login or
        // machine-problem check follows.
        if (result.__isset.interruptingError)
        {
          throw result.InterruptingError;
        }
        // With no flag set the reply held nothing usable. For a value-returning call this becomes
        // a MissingResult error rather than a default value.
        throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "GetFiberWaveformsAndFrequencies failed: unknown result");
      }

      /// <summary>
      /// Returns as soon as the request is serialized and the flush has started. The IAsyncResult
      /// tracks only the outgoing flush, not the reply, and the callback and state go straight to
      /// BeginFlush.
      /// </summary>
      public IAsyncResult Begin_SaveRotaryYOffset(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_SaveRotaryYOffset(callback, state, sessionId);
      }

      /// <summary>
      /// Needs the IAsyncResult from Begin_SaveRotaryYOffset. EndFlush waits until the request
      /// bytes are written, then recv_ blocks for the reply, so the network wait and any server
      /// error surface here rather than in Begin_.
      /// </summary>
      public double End_SaveRotaryYOffset(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_SaveRotaryYOffset();
      }
      
      /// <summary>
      /// Task.Run moves the whole blocking round trip onto a thread-pool thread, which stays
      /// occupied until the reply arrives. An exception thrown by recv_ surfaces when the returned
      /// task is awaited.
      /// </summary>
      public async Task<double> SaveRotaryYOffsetAsync(int sessionId)
      {
        return await Task.Run(() =>
        {
          return SaveRotaryYOffset(sessionId);
        });
      }

      
      /// <summary>
      /// Null callback and state mean nothing is notified when the flush finishes; the method waits
      /// synchronously through End_ instead.
      /// </summary>
      public double SaveRotaryYOffset(int sessionId)
      {
        var asyncResult = Begin_SaveRotaryYOffset(null, null, sessionId);
        return End_SaveRotaryYOffset(asyncResult);
      }

      
      /// <summary>
      /// Writes the header with the operation name and the current seqid_, then the argument
      /// struct, then the message end. This is the framing the server reads back, and only the
      /// final flush is asynchronous.
      /// </summary>
      public IAsyncResult send_SaveRotaryYOffset(System.AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("SaveRotaryYOffset", TMessageType.Call, seqid_));
        var args = new SaveRotaryYOffset_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        // The IAsyncResult from BeginFlush is what End_SaveRotaryYOffset later passes to EndFlush.
        return oprot_.Transport.BeginFlush(callback, state);
      }

      
      /// <summary>
      /// Returns the double carried in the reply. If no value was set, the declared errors are
      /// checked in a fixed order (interruptingError, then notLoggedIn, then machineProblems), so
      /// when several flags are set only the first is thrown.
      /// </summary>
      public double recv_SaveRotaryYOffset()
      {
        var msg = iprot_.ReadMessageBegin();
        
        if (msg.Type == TMessageType.Exception)
        {
          var appex = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw appex;
        }

        var result = new SaveRotaryYOffset_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.Success;
        }
        if (result.__isset.interruptingError)
        {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn)
        {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems)
        {
          throw result.MachineProblems;
        }
        // Reached when none of the four flags was set, for example a reply whose result struct was
        // empty.
        throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "SaveRotaryYOffset failed: unknown result");
      }

      /// <summary>
      /// Same request pattern as the other Begin_ methods; only the session id travels in the
      /// arguments.
      /// </summary>
      public IAsyncResult Begin_ResetRotaryZOffset(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_ResetRotaryZOffset(callback, state, sessionId);
      }

      /// <summary>
      /// There is no value to return, so completion means the flush has ended and
      /// recv_ResetRotaryZOffset found no error flag in the reply.
      /// </summary>
      public void End_ResetRotaryZOffset(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_ResetRotaryZOffset();
      }
      
      /// <summary>
      /// Returns a plain Task because the operation has no result; awaiting it rethrows any error
      /// raised while reading the reply.
      /// </summary>
      public async Task ResetRotaryZOffsetAsync(int sessionId)
      {
        await Task.Run(() =>
        {
          ResetRotaryZOffset(sessionId);
        });
      }

      
      /// <summary>
      /// Blocks the calling thread for the full send-and-receive round trip.
      /// </summary>
      public void ResetRotaryZOffset(int sessionId)
      {
        var asyncResult = Begin_ResetRotaryZOffset(null, null, sessionId);
        End_ResetRotaryZOffset(asyncResult);
      }

      
      public IAsyncResult send_ResetRotaryZOffset(System.AsyncCallback callback, object state, int sessionId)
      {
        // The operation name in the header is the only thing that distinguishes this request from
        // SaveRotaryZOffset, which sends the same single session-id argument.
        oprot_.WriteMessageBegin(new TMessage("ResetRotaryZOffset", TMessageType.Call, seqid_));
        var args = new ResetRotaryZOffset_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      
      /// <summary>
      /// A void operation has no success flag to test. A reply with no error flag set just returns,
      /// so, unlike value-returning recv_ methods, an empty result counts as success and never
      /// raises MissingResult.
      /// </summary>
      public void recv_ResetRotaryZOffset()
      {
        var msg = iprot_.ReadMessageBegin();
        
        if (msg.Type == TMessageType.Exception)
        {
          var appex = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw appex;
        }

        var result = new ResetRotaryZOffset_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // Error flags are checked in the order interruptingError, notLoggedIn, machineProblems;
        // the first set one is thrown and later ones are ignored.
        if (result.__isset.interruptingError)
        {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn)
        {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems)
        {
          throw result.MachineProblems;
        }
      }

      /// <summary>
      /// Starts the request without waiting for the reply; End_SaveRotaryZOffset must be called
      /// with the returned IAsyncResult to finish the exchange.
      /// </summary>
      public IAsyncResult Begin_SaveRotaryZOffset(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_SaveRotaryZOffset(callback, state, sessionId);
      }

      /// <summary>
      /// Waits for the write, then reads and checks the reply. It throws if the server reported
      /// interruptingError, notLoggedIn or machineProblems.
      /// </summary>
      public void End_SaveRotaryZOffset(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_SaveRotaryZOffset();
      }
      
      /// <summary>
      /// Wraps the blocking call in Task.Run, so awaiting it does not tie up the caller's thread
      /// during the round trip.
      /// </summary>
      public async Task SaveRotaryZOffsetAsync(int sessionId)
      {
        await Task.Run(() =>
        {
          SaveRotaryZOffset(sessionId);
        });
      }

      
      public void SaveRotaryZOffset(int sessionId)
      {
        var asyncResult = Begin_SaveRotaryZOffset(null, null, sessionId);
        End_SaveRotaryZOffset(asyncResult);
      }

      
      public IAsyncResult send_SaveRotaryZOffset(System.AsyncCallback callback, object state, int sessionId)
      {
        // The header carries the operation name and seqid_. The args struct is written between
        // WriteMessageBegin and WriteMessageEnd, which keeps the framing intact.
        oprot_.WriteMessageBegin(new TMessage("SaveRotaryZOffset", TMessageType.Call, seqid_));
        var args = new SaveRotaryZOffset_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      
      /// <summary>
      /// Returns normally when the reply has no error flag set; otherwise it throws the first set
      /// error in the same order as the other offset operations.
      /// </summary>
      public void recv_SaveRotaryZOffset()
      {
        var msg = iprot_.ReadMessageBegin();
        
        if (msg.Type == TMessageType.Exception)
        {
          var appex = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw appex;
        }

        var result = new SaveRotaryZOffset_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError)
        {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn)
        {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems)
        {
          throw result.MachineProblems;
        }
      }

      /// <summary>
      /// Sends the cutting-table reset request; the session id is the only argument.
      /// </summary>
      public IAsyncResult Begin_ResetCuttingTableZOffset(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_ResetCuttingTableZOffset(callback, state, sessionId);
      }

      /// <summary>
      /// EndFlush must come before recv_ResetCuttingTableZOffset so the request has actually gone
      /// out before the client waits for its reply.
      /// </summary>
      public void End_ResetCuttingTableZOffset(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_ResetCuttingTableZOffset();
      }
      
      /// <summary>
      /// Runs the blocking reset on a pool thread; completion of the task means the server's reply
      /// was read without a declared error.
      /// </summary>
      public async Task ResetCuttingTableZOffsetAsync(int sessionId)
      {
        await Task.Run(() =>
        {
          ResetCuttingTableZOffset(sessionId);
        });
      }

      
      public void ResetCuttingTableZOffset(int sessionId)
      {
        var asyncResult = Begin_ResetCuttingTableZOffset(null, null, sessionId);
        End_ResetCuttingTableZOffset(asyncResult);
      }

      
      public IAsyncResult send_ResetCuttingTableZOffset(System.AsyncCallback callback, object state, int sessionId)
      {
        // Uses the operation name ResetCuttingTableZOffset, which is the only difference between
        // this request and SaveCuttingTableZOffset's.
        oprot_.WriteMessageBegin(new TMessage("ResetCuttingTableZOffset", TMessageType.Call, seqid_));
        var args = new ResetCuttingTableZOffset_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      
      /// <summary>
      /// Void reply check: nothing is returned, and a reply with no error flag set ends the call
      /// successfully.
      /// </summary>
      public void recv_ResetCuttingTableZOffset()
      {
        var msg = iprot_.ReadMessageBegin();
        
        if (msg.Type == TMessageType.Exception)
        {
          var appex = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw appex;
        }

        var result = new ResetCuttingTableZOffset_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError)
        {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn)
        {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems)
        {
          throw result.MachineProblems;
        }
      }

      /// <summary>
      /// Starts the cutting-table save request; completion is handled by
      /// End_SaveCuttingTableZOffset.
      /// </summary>
      public IAsyncResult Begin_SaveCuttingTableZOffset(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_SaveCuttingTableZOffset(callback, state, sessionId);
      }

      /// <summary>
      /// A failure while writing surfaces from EndFlush before any reply is read, since recv_ is
      /// only reached after the flush completes.
      /// </summary>
      public void End_SaveCuttingTableZOffset(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_SaveCuttingTableZOffset();
      }
      
      public async Task SaveCuttingTableZOffsetAsync(int sessionId)
      {
        await Task.Run(() =>
        {
          SaveCuttingTableZOffset(sessionId);
        });
      }

      
      /// <summary>
      /// Round trip on the calling thread: serialize and flush, then block until the reply is read
      /// and checked.
      /// </summary>
      public void SaveCuttingTableZOffset(int sessionId)
      {
        var asyncResult = Begin_SaveCuttingTableZOffset(null, null, sessionId);
        End_SaveCuttingTableZOffset(asyncResult);
      }

      
      public IAsyncResult send_SaveCuttingTableZOffset(System.AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("SaveCuttingTableZOffset", TMessageType.Call, seqid_));
        var args = new SaveCuttingTableZOffset_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      
      /// <summary>
      /// Same three declared errors, checked in the same order, as the other table and rotary
      /// offset operations.
      /// </summary>
      public void recv_SaveCuttingTableZOffset()
      {
        var msg = iprot_.ReadMessageBegin();
        
        if (msg.Type == TMessageType.Exception)
        {
          var appex = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw appex;
        }

        var result = new SaveCuttingTableZOffset_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError)
        {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn)
        {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems)
        {
          throw result.MachineProblems;
        }
      }

      /// <summary>
      /// Sends two arguments: the session id and a PowerDensityOptics value chosen by the caller.
      /// </summary>
      public IAsyncResult Begin_GetDefaultSuperSpeedDeflections(System.AsyncCallback callback, object state, int sessionId, PowerDensityOptics powerDensityOptics)
      {
        return send_GetDefaultSuperSpeedDeflections(callback, state, sessionId, powerDensityOptics);
      }

      /// <summary>
      /// Returns the dictionary decoded from the reply; recv_ throws if the reply had neither a
      /// value nor a declared error.
      /// </summary>
      public Dictionary<ImageDensity, int> End_GetDefaultSuperSpeedDeflections(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_GetDefaultSuperSpeedDeflections();
      }
      
      /// <summary>
      /// Task.Run makes the blocking lookup awaitable; the dictionary becomes the task's result.
      /// </summary>
      public async Task<Dictionary<ImageDensity, int>> GetDefaultSuperSpeedDeflectionsAsync(int sessionId, PowerDensityOptics powerDensityOptics)
      {
        return await Task.Run(() =>
        {
          return GetDefaultSuperSpeedDeflections(sessionId, powerDensityOptics);
        });
      }

      
      public Dictionary<ImageDensity, int> GetDefaultSuperSpeedDeflections(int sessionId, PowerDensityOptics powerDensityOptics)
      {
        var asyncResult = Begin_GetDefaultSuperSpeedDeflections(null, null, sessionId, powerDensityOptics);
        return End_GetDefaultSuperSpeedDeflections(asyncResult);
      }

      
      /// <summary>
      /// Both arguments are copied into the args struct before it is serialized, so the order of
      /// these assignments does not affect the bytes written.
      /// </summary>
      public IAsyncResult send_GetDefaultSuperSpeedDeflections(System.AsyncCallback callback, object state, int sessionId, PowerDensityOptics powerDensityOptics)
      {
        oprot_.WriteMessageBegin(new TMessage("GetDefaultSuperSpeedDeflections", TMessageType.Call, seqid_));
        var args = new GetDefaultSuperSpeedDeflections_args();
        args.SessionId = sessionId;
        args.PowerDensityOptics = powerDensityOptics;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      
      /// <summary>
      /// Returns a map from ImageDensity to an int. Only interruptingError and notLoggedIn are
      /// declared here, so machineProblems is never thrown by this operation.
      /// </summary>
      public Dictionary<ImageDensity, int> recv_GetDefaultSuperSpeedDeflections()
      {
        var msg = iprot_.ReadMessageBegin();
        
        if (msg.Type == TMessageType.Exception)
        {
          var appex = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw appex;
        }

        var result = new GetDefaultSuperSpeedDeflections_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.Success;
        }
        if (result.__isset.interruptingError)
        {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn)
        {
          throw result.NotLoggedIn;
        }
        // A reply with no value and neither declared error ends here as MissingResult.
        throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "GetDefaultSuperSpeedDeflections failed: unknown result");
      }

      /// <summary>
      /// Starts the homing request, which carries only the session id.
      /// </summary>
      public IAsyncResult Begin_HomeSuperSpeed(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_HomeSuperSpeed(callback, state, sessionId);
      }

      /// <summary>
      /// Finishes the homing call. Homing returns no value, so the result is only the absence of an
      /// error.
      /// </summary>
      public void End_HomeSuperSpeed(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_HomeSuperSpeed();
      }
      
      public async Task HomeSuperSpeedAsync(int sessionId)
      {
        await Task.Run(() =>
        {
          HomeSuperSpeed(sessionId);
        });
      }

      
      /// <summary>
      /// Blocks until the server has replied to the homing request.
      /// </summary>
      public void HomeSuperSpeed(int sessionId)
      {
        var asyncResult = Begin_HomeSuperSpeed(null, null, sessionId);
        End_HomeSuperSpeed(asyncResult);
      }

      
      public IAsyncResult send_HomeSuperSpeed(System.AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("HomeSuperSpeed", TMessageType.Call, seqid_));
        var args = new HomeSuperSpeed_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      
      /// <summary>
      /// Errors are tested in the same fixed order as the offset operations; with no flag set the
      /// call returns normally.
      /// </summary>
      public void recv_HomeSuperSpeed()
      {
        var msg = iprot_.ReadMessageBegin();
        
        if (msg.Type == TMessageType.Exception)
        {
          var appex = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw appex;
        }

        var result = new HomeSuperSpeed_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError)
        {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn)
        {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems)
        {
          throw result.MachineProblems;
        }
      }

      /// <summary>
      /// Sends the session id together with a step count; the client does no range check on
      /// deflectionSteps and passes it through unchanged.
      /// </summary>
      public IAsyncResult Begin_DeflectMirrors(System.AsyncCallback callback, object state, int sessionId, int deflectionSteps)
      {
        return send_DeflectMirrors(callback, state, sessionId, deflectionSteps);
      }

      /// <summary>
      /// EndFlush then recv_DeflectMirrors: the write must complete before the reply is read from
      /// iprot_.
      /// </summary>
      public void End_DeflectMirrors(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_DeflectMirrors();
      }
      
      /// <summary>
      /// Awaitable wrapper; the thread-pool task holds a thread for the whole exchange.
      /// </summary>
      public async Task DeflectMirrorsAsync(int sessionId, int deflectionSteps)
      {
        await Task.Run(() =>
        {
          DeflectMirrors(sessionId, deflectionSteps);
        });
      }

      
      public void DeflectMirrors(int sessionId, int deflectionSteps)
      {
        var asyncResult = Begin_DeflectMirrors(null, null, sessionId, deflectionSteps);
        End_DeflectMirrors(asyncResult);
      }

      
      /// <summary>
      /// deflectionSteps is stored in the args struct next to the session id and serialized with it
      /// in one message.
      /// </summary>
      public IAsyncResult send_DeflectMirrors(System.AsyncCallback callback, object state, int sessionId, int deflectionSteps)
      {
        oprot_.WriteMessageBegin(new TMessage("DeflectMirrors", TMessageType.Call, seqid_));
        var args = new DeflectMirrors_args();
        args.SessionId = sessionId;
        args.DeflectionSteps = deflectionSteps;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      
      /// <summary>
      /// Void reply: returns when no error flag is set, otherwise throws interruptingError,
      /// notLoggedIn or machineProblems, in that order of precedence.
      /// </summary>
      public void recv_DeflectMirrors()
      {
        var msg = iprot_.ReadMessageBegin();
        
        if (msg.Type == TMessageType.Exception)
        {
          var appex = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw appex;
        }

        var result = new DeflectMirrors_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError)
        {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn)
        {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems)
        {
          throw result.MachineProblems;
        }
      }

      /// <summary>
      /// Starts a status query that carries only the session id.
      /// </summary>
      public IAsyncResult Begin_GetUacStatus(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_GetUacStatus(callback, state, sessionId);
      }

      /// <summary>
      /// Returns the UacStatus read from the reply once the request flush has finished.
      /// </summary>
      public UacStatus End_GetUacStatus(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_GetUacStatus();
      }
      
      public async Task<UacStatus> GetUacStatusAsync(int sessionId)
      {
        return await Task.Run(() =>
        {
          return GetUacStatus(sessionId);
        });
      }

      
      /// <summary>
      /// Blocking form of the status query; it returns only after a success value has been decoded.
      /// </summary>
      public UacStatus GetUacStatus(int sessionId)
      {
        var asyncResult = Begin_GetUacStatus(null, null, sessionId);
        return End_GetUacStatus(asyncResult);
      }

      
      public IAsyncResult send_GetUacStatus(System.AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("GetUacStatus", TMessageType.Call, seqid_));
        var args = new GetUacStatus_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      
      /// <summary>
      /// Value-returning reply with two declared errors. A success value wins, then
      /// interruptingError, then notLoggedIn, and with none of these set it ends in MissingResult.
      /// </summary>
      public UacStatus recv_GetUacStatus()
      {
        var msg = iprot_.ReadMessageBegin();
        
        if (msg.Type == TMessageType.Exception)
        {
          var appex = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw appex;
        }

        var result = new GetUacStatus_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.Success;
        }
        if (result.__isset.interruptingError)
        {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn)
        {
          throw result.NotLoggedIn;
        }
        throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "GetUacStatus failed: unknown result");
      }

      /// <summary>
      /// Starts the host-information query; the session id is the only argument.
      /// </summary>
      public IAsyncResult Begin_GetHostComputerInformation(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_GetHostComputerInformation(callback, state, sessionId);
      }

      /// <summary>
      /// Returns the decoded HostComputer after the request has been written and the reply read.
      /// </summary>
      public HostComputer End_GetHostComputerInformation(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_GetHostComputerInformation();
      }
      
      public async Task<HostComputer> GetHostComputerInformationAsync(int sessionId)
      {
        return await Task.Run(() =>
        {
          return GetHostComputerInformation(sessionId);
        });
      }

      
      /// <summary>
      /// Blocks through the whole round trip; any failure surfaces as an exception rather than a
      /// null result.
      /// </summary>
      public HostComputer GetHostComputerInformation(int sessionId)
      {
        var asyncResult = Begin_GetHostComputerInformation(null, null, sessionId);
        return End_GetHostComputerInformation(asyncResult);
      }

      
      public IAsyncResult send_GetHostComputerInformation(System.AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new TMessage("GetHostComputerInformation", TMessageType.Call, seqid_));
        var args = new GetHostComputerInformation_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      
      /// <summary>
      /// No errors are declared for this operation. Apart from an Exception-type reply, a reply
      /// either carries the HostComputer or is reported as MissingResult.
      /// </summary>
      public HostComputer recv_GetHostComputerInformation()
      {
        var msg = iprot_.ReadMessageBegin();
        
        if (msg.Type == TMessageType.Exception)
        {
          var appex = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw appex;
        }

        var result = new GetHostComputerInformation_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.Success;
        }
        throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "GetHostComputerInformation failed: unknown result");
      }

      /// <summary>
      /// Sends three arguments: the session, the id of the control file to change, and the new
      /// settings object.
      /// </summary>
      public IAsyncResult Begin_UpdateControlFileSettings(System.AsyncCallback callback, object state, int sessionId, int controlFileId, ControlFileSettings controlFileSettings)
      {
        return send_UpdateControlFileSettings(callback, state, sessionId, controlFileId, controlFileSettings);
      }

      /// <summary>
      /// Completes the update; there is no return value, and failure is only reported through
      /// exceptions from recv_.
      /// </summary>
      public void End_UpdateControlFileSettings(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_UpdateControlFileSettings();
      }
      
      /// <summary>
      /// Runs the blocking update on a pool thread; the settings object is captured by the lambda
      /// and used when the task runs.
      /// </summary>
      public async Task UpdateControlFileSettingsAsync(int sessionId, int controlFileId, ControlFileSettings controlFileSettings)
      {
        await Task.Run(() =>
        {
          UpdateControlFileSettings(sessionId, controlFileId, controlFileSettings);
        });
      }

      
      public void UpdateControlFileSettings(int sessionId, int controlFileId, ControlFileSettings controlFileSettings)
      {
        var asyncResult = Begin_UpdateControlFileSettings(null, null, sessionId, controlFileId, controlFileSettings);
        End_UpdateControlFileSettings(asyncResult);
      }

      
      /// <summary>
      /// The args struct receives the session id, control-file id and settings reference, and all
      /// three are serialized in one message.
      /// </summary>
      public IAsyncResult send_UpdateControlFileSettings(System.AsyncCallback callback, object state, int sessionId, int controlFileId, ControlFileSettings controlFileSettings)
      {
        oprot_.WriteMessageBegin(new TMessage("UpdateControlFileSettings", TMessageType.Call, seqid_));
        var args = new UpdateControlFileSettings_args();
        args.SessionId = sessionId;
        args.ControlFileId = controlFileId;
        args.ControlFileSettings = controlFileSettings;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      
      /// <summary>
      /// The declared errors here are interruptingError and controlFileDoesNotExist; there are no
      /// login or machine-problem checks. With neither set, the update counts as done.
      /// </summary>
      public void recv_UpdateControlFileSettings()
      {
        var msg = iprot_.ReadMessageBegin();
        
        if (msg.Type == TMessageType.Exception)
        {
          var appex = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw appex;
        }

        var result = new UpdateControlFileSettings_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError)
        {
          throw result.InterruptingError;
        }
        if (result.__isset.controlFileDoesNotExist)
        {
          throw result.ControlFileDoesNotExist;
        }
      }

      /// <summary>
      /// Sends the session, the layer id and the new layer settings in one request.
      /// </summary>
      public IAsyncResult Begin_UpdateLayerSettings(System.AsyncCallback callback, object state, int sessionId, int layerId, LayerSettings layerSettings)
      {
        return send_UpdateLayerSettings(callback, state, sessionId, layerId, layerSettings);
      }

      /// <summary>
      /// Waits for the write, then reads the reply and throws if the server reported an error.
      /// </summary>
      public void End_UpdateLayerSettings(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_UpdateLayerSettings();
      }
      
      /// <summary>
      /// Awaitable form of the layer update; the caller's arguments are captured and used when the
      /// pool task runs.
      /// </summary>
      public async Task UpdateLayerSettingsAsync(int sessionId, int layerId, LayerSettings layerSettings)
      {
        await Task.Run(() =>
        {
          UpdateLayerSettings(sessionId, layerId, layerSettings);
        });
      }

      
      public void UpdateLayerSettings(int sessionId, int layerId, LayerSettings layerSettings)
      {
        var asyncResult = Begin_UpdateLayerSettings(null, null, sessionId, layerId, layerSettings);
        End_UpdateLayerSettings(asyncResult);
      }

      
      public IAsyncResult send_UpdateLayerSettings(System.AsyncCallback callback, object state, int sessionId, int layerId, LayerSettings layerSettings)
      {
        oprot_.WriteMessageBegin(new TMessage("UpdateLayerSettings", TMessageType.Call, seqid_));
        var args = new UpdateLayerSettings_args();
        args.SessionId = sessionId;
        args.LayerId = layerId;
        args.LayerSettings = layerSettings;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      
      /// <summary>
      /// Errors are checked as interruptingError, then layerDoesNotExist; a reply with neither flag
      /// set ends the call normally.
      /// </summary>
      public void recv_UpdateLayerSettings()
      {
        var msg = iprot_.ReadMessageBegin();
        
        if (msg.Type == TMessageType.Exception)
        {
          var appex = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw appex;
        }

        var result = new UpdateLayerSettings_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError)
        {
          throw result.InterruptingError;
        }
        if (result.__isset.layerDoesNotExist)
        {
          throw result.LayerDoesNotExist;
        }
      }

      /// <summary>
      /// Sends the session, a LaserPort and the serial number as an int.
      /// </summary>
      public IAsyncResult Begin_WriteLaserSerialNumber(System.AsyncCallback callback, object state, int sessionId, LaserPort laserPort, int laserSerialNumber)
      {
        return send_WriteLaserSerialNumber(callback, state, sessionId, laserPort, laserSerialNumber);
      }

      /// <summary>
      /// Finishes the serial-number write; the result is only the absence of a declared error.
      /// </summary>
      public void End_WriteLaserSerialNumber(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_WriteLaserSerialNumber();
      }
      
      /// <summary>
      /// Runs the blocking write on a pool thread so the caller can await it.
      /// </summary>
      public async Task WriteLaserSerialNumberAsync(int sessionId, LaserPort laserPort, int laserSerialNumber)
      {
        await Task.Run(() =>
        {
          WriteLaserSerialNumber(sessionId, laserPort, laserSerialNumber);
        });
      }

      
      public void WriteLaserSerialNumber(int sessionId, LaserPort laserPort, int laserSerialNumber)
      {
        var asyncResult = Begin_WriteLaserSerialNumber(null, null, sessionId, laserPort, laserSerialNumber);
        End_WriteLaserSerialNumber(asyncResult);
      }

      
      /// <summary>
      /// All three arguments go into one args struct and are written between the message begin and
      /// end markers.
      /// </summary>
      public IAsyncResult send_WriteLaserSerialNumber(System.AsyncCallback callback, object state, int sessionId, LaserPort laserPort, int laserSerialNumber)
      {
        oprot_.WriteMessageBegin(new TMessage("WriteLaserSerialNumber", TMessageType.Call, seqid_));
        var args = new WriteLaserSerialNumber_args();
        args.SessionId = sessionId;
        args.LaserPort = laserPort;
        args.LaserSerialNumber = laserSerialNumber;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      
      /// <summary>
      /// Same three error flags and order as the offset operations; with none set the write counts
      /// as accepted.
      /// </summary>
      public void recv_WriteLaserSerialNumber()
      {
        var msg = iprot_.ReadMessageBegin();
        
        if (msg.Type == TMessageType.Exception)
        {
          var appex = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw appex;
        }

        var result = new WriteLaserSerialNumber_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError)
        {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn)
        {
          throw result.NotLoggedIn;
        }
        if (result.__isset.machineProblems)
        {
          throw result.MachineProblems;
        }
      }

      /// <summary>
      /// Sends the session, a LaserPort and a LaserTickle parameter object through
      /// send_WriteLaserTickleParams.
      /// </summary>
      public IAsyncResult Begin_WriteLaserTickleParams(System.AsyncCallback callback, object state, int sessionId, LaserPort laserPort, LaserTickle tickleParams)
      {
        return send_WriteLaserTickleParams(callback, state, sessionId, laserPort, tickleParams);
      }

      /// <summary>
      /// EndFlush completes the request write before recv_WriteLaserTickleParams reads the reply.
      /// </summary>
      public void End_WriteLaserTickleParams(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_WriteLaserTickleParams();
      }
      
      /// <summary>
      /// Wraps the blocking call in Task.Run; awaiting the task rethrows any error from the reply.
      /// </summary>
      public async Task WriteLaserTickleParamsAsync(int sessionId, LaserPort laserPort, LaserTickle tickleParams)
      {
        await Task.Run(() =>
        {
          WriteLaserTickleParams(sessionId, laserPort, tickleParams);
        });
      }

      
      /// <summary>
      /// Null callback and state: completion is awaited synchronously by
      /// End_WriteLaserTickleParams, so the calling thread blocks until the reply is read.
      /// </summary>
      public void WriteLaserTickleParams(int sessionId, LaserPort laserPort, LaserTickle tickleParams)
      {
        var asyncResult = Begin_WriteLaserTickleParams(null, null, sessionId, laserPort, tickleParams);
        End_WriteLaserTickleParams(asyncResult);
      }

    }
  }
}
