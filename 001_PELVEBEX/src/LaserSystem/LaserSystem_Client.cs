/*
 * Client-side calls for a remote laser system service over Thrift: each operation encodes its
 * arguments into a Call message on the output protocol, flushes it, then reads one reply from the
 * input protocol and turns it into a return value or a thrown exception. Every operation is
 * layered the same way: the blocking method runs Begin_ then End_, Begin_ delegates to send_, End_
 * finishes the flush and then calls recv_, and the Async method runs the blocking method on the
 * thread pool. All calls share the oprot_ and iprot_ fields of the instance. recv_ never compares
 * the reply's name or sequence id with the request, so each reply is matched to its call only by
 * its position on the stream.
 */
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PELVEBEX.LaserSystem
{
  internal partial class LaserSystem
  {
    public partial class Client : IDisposable, Iface, ISync, IAsync
    {
      /// <summary>
      /// Writes the message header first, carrying the method name, the Call type and the current
      /// seqid_, then the arguments as one struct, then the end marker. For example, sessionId 7,
      /// widthInches 4.0, heightInches 2.5, materialId 3 and applyDimensionalCalibration true are
      /// copied field by field into args and encoded by args.Write. The returned IAsyncResult
      /// stands for the pending flush, not for the reply.
      /// </summary>
      public System.IAsyncResult send_MarkDimensionalCalibrationPattern(System.AsyncCallback callback, object state, int sessionId, double widthInches, double heightInches, int materialId, bool applyDimensionalCalibration)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("MarkDimensionalCalibrationPattern", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new MarkDimensionalCalibrationPattern_args();
        args.SessionId = sessionId;
        args.WidthInches = widthInches;
        args.HeightInches = heightInches;
        args.MaterialId = materialId;
        args.ApplyDimensionalCalibration = applyDimensionalCalibration;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        // BeginFlush starts pushing the buffered request to the server but reads nothing back, so
        // the caller must pass this result to EndFlush before recv_ reads the reply.
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Reads exactly one reply message. The operation returns nothing, so success is shown only
      /// by none of the three declared error fields being set.
      /// </summary>
      public void recv_MarkDimensionalCalibrationPattern()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        // An Exception-typed message carries a TApplicationException in place of the result
        // struct, so the result struct is not read at all on this path.
        if (msg.Type == Thrift.Protocol.TMessageType.Exception)
        {
          var x = Thrift.TApplicationException.Read(iprot_);
          // The message end is consumed before throwing so the input stream is left at a message
          // boundary for whichever call reads next.
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new MarkDimensionalCalibrationPattern_result();
        result.Read(iprot_);
        // ReadMessageEnd runs before any declared error is thrown, for the same reason as in the
        // exception branch: the whole reply is consumed whether or not the call fails.
        iprot_.ReadMessageEnd();
        // The error fields are checked in a fixed order and only the first one set is thrown. If a
        // reply had both notLoggedIn and machineProblems set, NotLoggedIn would be thrown and
        // MachineProblems never seen.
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
      /// Only starts the request; the dimensions object goes to send_ unchanged and is written
      /// inside the args struct. A non-null callback is handed to the transport's BeginFlush, so it
      /// signals the end of the flush, not the arrival of a reply.
      /// </summary>
      public System.IAsyncResult Begin_CalibrateXYDimensionsWithDimensions(System.AsyncCallback callback, object state, int sessionId, DimensionalCalibrationDimensions dimensions)
      {
        return send_CalibrateXYDimensionsWithDimensions(callback, state, sessionId, dimensions);
      }

      /// <summary>
      /// Completes the flush started by the matching Begin_ call, then blocks while reading the
      /// reply. It must get the IAsyncResult that Begin_ returned, and any error recv_ finds is
      /// thrown from here.
      /// </summary>
      public void End_CalibrateXYDimensionsWithDimensions(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_CalibrateXYDimensionsWithDimensions();
      }

      /// <summary>
      /// Runs the blocking call on a thread-pool thread, which stays busy until the reply has been
      /// read; an exception thrown by recv_ surfaces when the returned Task is awaited.
      /// </summary>
      public async System.Threading.Tasks.Task CalibrateXYDimensionsWithDimensionsAsync(int sessionId, DimensionalCalibrationDimensions dimensions)
      {
        await Task.Run(() =>
        {
          CalibrateXYDimensionsWithDimensions(sessionId, dimensions);
        });
      }

      /// <summary>
      /// Passing null for both callback and state means no completion callback runs; End_ is called
      /// at once and waits on the flush itself.
      /// </summary>
      public void CalibrateXYDimensionsWithDimensions(int sessionId, DimensionalCalibrationDimensions dimensions)
      {
        var asyncResult = Begin_CalibrateXYDimensionsWithDimensions(null, null, sessionId, dimensions);
        End_CalibrateXYDimensionsWithDimensions(asyncResult);
      }

      public System.IAsyncResult send_CalibrateXYDimensionsWithDimensions(System.AsyncCallback callback, object state, int sessionId, DimensionalCalibrationDimensions dimensions)
      {
        // Same layout as the other sends: header, an args struct holding sessionId and dimensions,
        // the end marker, then an asynchronous flush.
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateXYDimensionsWithDimensions", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new CalibrateXYDimensionsWithDimensions_args();
        args.SessionId = sessionId;
        args.Dimensions = dimensions;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Throws the declared errors in the order interruptingError, notLoggedIn, machineProblems; a
      /// reply with none of them set counts as success.
      /// </summary>
      public void recv_CalibrateXYDimensionsWithDimensions()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception)
        {
          var x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new CalibrateXYDimensionsWithDimensions_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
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
      /// Sends a DimensionalCalibrationScales value instead of dimensions. The request goes out
      /// under its own message name, so this and the dimensions-based call are separate operations
      /// on the wire.
      /// </summary>
      public System.IAsyncResult Begin_CalibrateXYDimensionsWithScales(System.AsyncCallback callback, object state, int sessionId, DimensionalCalibrationScales scales)
      {
        return send_CalibrateXYDimensionsWithScales(callback, state, sessionId, scales);
      }

      /// <summary>
      /// EndFlush has to finish before recv_ runs, since the reply is read only after the request
      /// has been sent in full.
      /// </summary>
      public void End_CalibrateXYDimensionsWithScales(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_CalibrateXYDimensionsWithScales();
      }

      /// <summary>
      /// The Task completes only after the whole blocking call has run, including reading and
      /// checking the reply.
      /// </summary>
      public async System.Threading.Tasks.Task CalibrateXYDimensionsWithScalesAsync(int sessionId, DimensionalCalibrationScales scales)
      {
        await Task.Run(() =>
        {
          CalibrateXYDimensionsWithScales(sessionId, scales);
        });
      }

      /// <summary>
      /// Begin_ and End_ run back to back on the calling thread, so this method returns only after
      /// the server has answered.
      /// </summary>
      public void CalibrateXYDimensionsWithScales(int sessionId, DimensionalCalibrationScales scales)
      {
        var asyncResult = Begin_CalibrateXYDimensionsWithScales(null, null, sessionId, scales);
        End_CalibrateXYDimensionsWithScales(asyncResult);
      }

      /// <summary>
      /// The scales object is assigned to args as given and encoded by args.Write after the header,
      /// with no check here.
      /// </summary>
      public System.IAsyncResult send_CalibrateXYDimensionsWithScales(System.AsyncCallback callback, object state, int sessionId, DimensionalCalibrationScales scales)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("CalibrateXYDimensionsWithScales", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new CalibrateXYDimensionsWithScales_args();
        args.SessionId = sessionId;
        args.Scales = scales;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Same error order as the dimensions-based call: interruptingError first, then notLoggedIn,
      /// then machineProblems.
      /// </summary>
      public void recv_CalibrateXYDimensionsWithScales()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception)
        {
          var x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new CalibrateXYDimensionsWithScales_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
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
      /// Takes only the session id; the args struct written by send_ has no other field set.
      /// </summary>
      public System.IAsyncResult Begin_UncalibrateXYDimensions(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_UncalibrateXYDimensions(callback, state, sessionId);
      }

      /// <summary>
      /// Like the other End_ methods, this must follow the Begin_ call whose IAsyncResult it
      /// receives.
      /// </summary>
      public void End_UncalibrateXYDimensions(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_UncalibrateXYDimensions();
      }

      /// <summary>
      /// Wraps the blocking UncalibrateXYDimensions call; nothing is returned, and errors come
      /// through the awaited Task.
      /// </summary>
      public async System.Threading.Tasks.Task UncalibrateXYDimensionsAsync(int sessionId)
      {
        await Task.Run(() =>
        {
          UncalibrateXYDimensions(sessionId);
        });
      }

      /// <summary>
      /// Blocks until the reply is read; returning normally means none of the three declared errors
      /// came back.
      /// </summary>
      public void UncalibrateXYDimensions(int sessionId)
      {
        var asyncResult = Begin_UncalibrateXYDimensions(null, null, sessionId);
        End_UncalibrateXYDimensions(asyncResult);
      }

      /// <summary>
      /// The args struct carries only SessionId, set just before it is written.
      /// </summary>
      public System.IAsyncResult send_UncalibrateXYDimensions(System.AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("UncalibrateXYDimensions", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new UncalibrateXYDimensions_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// A void reply: the method checks the three error fields in order and otherwise simply
      /// returns.
      /// </summary>
      public void recv_UncalibrateXYDimensions()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception)
        {
          var x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new UncalibrateXYDimensions_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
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
      /// Unlike the other operations in this client, this one sends no session id; the args struct
      /// carries only the dimensions.
      /// </summary>
      public System.IAsyncResult Begin_DimensionalCalibrationDimensionsToScales(System.AsyncCallback callback, object state, DimensionalCalibrationDimensions dimensions)
      {
        return send_DimensionalCalibrationDimensionsToScales(callback, state, dimensions);
      }

      /// <summary>
      /// Returns whatever recv_ produces, which is the value from the result's success field.
      /// </summary>
      public DimensionalCalibrationScales End_DimensionalCalibrationDimensionsToScales(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_DimensionalCalibrationDimensionsToScales();
      }

      /// <summary>
      /// The value from Task.Run is awaited and returned, so the caller gets the same
      /// DimensionalCalibrationScales the blocking call would return.
      /// </summary>
      public async System.Threading.Tasks.Task<DimensionalCalibrationScales> DimensionalCalibrationDimensionsToScalesAsync(DimensionalCalibrationDimensions dimensions)
      {
        return await Task.Run(() =>
        {
          return DimensionalCalibrationDimensionsToScales(dimensions);
        });
      }

      /// <summary>
      /// Blocking form: the scales come back only after the request has been flushed and the reply
      /// read.
      /// </summary>
      public DimensionalCalibrationScales DimensionalCalibrationDimensionsToScales(DimensionalCalibrationDimensions dimensions)
      {
        var asyncResult = Begin_DimensionalCalibrationDimensionsToScales(null, null, dimensions);
        return End_DimensionalCalibrationDimensionsToScales(asyncResult);
      }

      /// <summary>
      /// Only the dimensions field is set on args before it is written.
      /// </summary>
      public System.IAsyncResult send_DimensionalCalibrationDimensionsToScales(System.AsyncCallback callback, object state, DimensionalCalibrationDimensions dimensions)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("DimensionalCalibrationDimensionsToScales", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new DimensionalCalibrationDimensionsToScales_args();
        args.Dimensions = dimensions;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// This operation declares no error fields, so a reply can end only two ways: a set success
      /// field is returned, or a TApplicationException of type MissingResult is thrown. A reply
      /// whose success flag is unset therefore fails here even though the transport worked.
      /// </summary>
      public DimensionalCalibrationScales recv_DimensionalCalibrationDimensionsToScales()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception)
        {
          var x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new DimensionalCalibrationDimensionsToScales_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        // Reached only when the success flag was not set in the reply.
        throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "DimensionalCalibrationDimensionsToScales failed: unknown result");
      }

      /// <summary>
      /// forFastSpeed is sent as a boolean field next to the session id; the marking and recording
      /// operations below take the same flag.
      /// </summary>
      public System.IAsyncResult Begin_GetRasterTuningPossibleAnswers(System.AsyncCallback callback, object state, int sessionId, bool forFastSpeed)
      {
        return send_GetRasterTuningPossibleAnswers(callback, state, sessionId, forFastSpeed);
      }

      /// <summary>
      /// Returns the list of strings from the reply once the flush has completed.
      /// </summary>
      public List<string> End_GetRasterTuningPossibleAnswers(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_GetRasterTuningPossibleAnswers();
      }

      /// <summary>
      /// The list from the blocking call is passed through Task.Run unchanged to the awaiting
      /// caller.
      /// </summary>
      public async System.Threading.Tasks.Task<List<string>> GetRasterTuningPossibleAnswersAsync(int sessionId, bool forFastSpeed)
      {
        return await Task.Run(() =>
        {
          return GetRasterTuningPossibleAnswers(sessionId, forFastSpeed);
        });
      }

      /// <summary>
      /// Blocks for one request and reply, then returns the list or throws.
      /// </summary>
      public List<string> GetRasterTuningPossibleAnswers(int sessionId, bool forFastSpeed)
      {
        var asyncResult = Begin_GetRasterTuningPossibleAnswers(null, null, sessionId, forFastSpeed);
        return End_GetRasterTuningPossibleAnswers(asyncResult);
      }

      /// <summary>
      /// Writes sessionId and forFastSpeed into one args struct after the header.
      /// </summary>
      public System.IAsyncResult send_GetRasterTuningPossibleAnswers(System.AsyncCallback callback, object state, int sessionId, bool forFastSpeed)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("GetRasterTuningPossibleAnswers", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new GetRasterTuningPossibleAnswers_args();
        args.SessionId = sessionId;
        args.ForFastSpeed = forFastSpeed;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Here the success field is checked before any error, so a reply with both success and
      /// interruptingError set returns the list. Only interruptingError and notLoggedIn are checked
      /// for this operation, with no machineProblems check.
      /// </summary>
      public List<string> recv_GetRasterTuningPossibleAnswers()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception)
        {
          var x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new GetRasterTuningPossibleAnswers_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success) {
          return result.Success;
        }
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        // Reached only when neither success nor either checked error field was set.
        throw new Thrift.TApplicationException(Thrift.TApplicationException.ExceptionType.MissingResult, "GetRasterTuningPossibleAnswers failed: unknown result");
      }

      /// <summary>
      /// Starts the marking request with the same forFastSpeed flag used by
      /// GetRasterTuningPossibleAnswers.
      /// </summary>
      public System.IAsyncResult Begin_MarkRasterTuningCalibrationPattern(System.AsyncCallback callback, object state, int sessionId, bool forFastSpeed)
      {
        return send_MarkRasterTuningCalibrationPattern(callback, state, sessionId, forFastSpeed);
      }

      /// <summary>
      /// Finishes the flush, then reads and checks the reply through recv_.
      /// </summary>
      public void End_MarkRasterTuningCalibrationPattern(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_MarkRasterTuningCalibrationPattern();
      }

      /// <summary>
      /// The thread-pool thread is held for the whole exchange.
      /// </summary>
      public async System.Threading.Tasks.Task MarkRasterTuningCalibrationPatternAsync(int sessionId, bool forFastSpeed)
      {
        await Task.Run(() =>
        {
          MarkRasterTuningCalibrationPattern(sessionId, forFastSpeed);
        });
      }

      /// <summary>
      /// Returns with no value; failure is reported only by an exception.
      /// </summary>
      public void MarkRasterTuningCalibrationPattern(int sessionId, bool forFastSpeed)
      {
        var asyncResult = Begin_MarkRasterTuningCalibrationPattern(null, null, sessionId, forFastSpeed);
        End_MarkRasterTuningCalibrationPattern(asyncResult);
      }

      /// <summary>
      /// The args struct carries sessionId and forFastSpeed.
      /// </summary>
      public System.IAsyncResult send_MarkRasterTuningCalibrationPattern(System.AsyncCallback callback, object state, int sessionId, bool forFastSpeed)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("MarkRasterTuningCalibrationPattern", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new MarkRasterTuningCalibrationPattern_args();
        args.SessionId = sessionId;
        args.ForFastSpeed = forFastSpeed;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Checks interruptingError, notLoggedIn and machineProblems in that order; the first one set
      /// is thrown.
      /// </summary>
      public void recv_MarkRasterTuningCalibrationPattern()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception)
        {
          var x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new MarkRasterTuningCalibrationPattern_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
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
      /// Takes only the session id; no speed flag is sent.
      /// </summary>
      public System.IAsyncResult Begin_ResetRasterTuningCalibration(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_ResetRasterTuningCalibration(callback, state, sessionId);
      }

      /// <summary>
      /// EndFlush, then recv_, in that fixed order.
      /// </summary>
      public void End_ResetRasterTuningCalibration(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_ResetRasterTuningCalibration();
      }

      /// <summary>
      /// Errors from the blocking call reach the caller through the awaited Task.
      /// </summary>
      public async System.Threading.Tasks.Task ResetRasterTuningCalibrationAsync(int sessionId)
      {
        await Task.Run(() =>
        {
          ResetRasterTuningCalibration(sessionId);
        });
      }

      /// <summary>
      /// Blocks until the reply has been read and checked.
      /// </summary>
      public void ResetRasterTuningCalibration(int sessionId)
      {
        var asyncResult = Begin_ResetRasterTuningCalibration(null, null, sessionId);
        End_ResetRasterTuningCalibration(asyncResult);
      }

      /// <summary>
      /// Writes a single SessionId field in the args struct.
      /// </summary>
      public System.IAsyncResult send_ResetRasterTuningCalibration(System.AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("ResetRasterTuningCalibration", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new ResetRasterTuningCalibration_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Same three-error order as the other void operations.
      /// </summary>
      public void recv_ResetRasterTuningCalibration()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception)
        {
          var x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new ResetRasterTuningCalibration_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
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
      /// bestMarking is a string sent as given. GetRasterTuningPossibleAnswers returns a list of
      /// strings, but nothing in this client checks bestMarking against that list.
      /// </summary>
      public System.IAsyncResult Begin_RecordBestRasterTuningCalibrationMarking(System.AsyncCallback callback, object state, int sessionId, bool forFastSpeed, string bestMarking)
      {
        return send_RecordBestRasterTuningCalibrationMarking(callback, state, sessionId, forFastSpeed, bestMarking);
      }

      /// <summary>
      /// The flush must finish before recv_ reads the reply.
      /// </summary>
      public void End_RecordBestRasterTuningCalibrationMarking(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_RecordBestRasterTuningCalibrationMarking();
      }

      /// <summary>
      /// The three arguments are captured by the lambda and passed unchanged to the blocking call.
      /// </summary>
      public async System.Threading.Tasks.Task RecordBestRasterTuningCalibrationMarkingAsync(int sessionId, bool forFastSpeed, string bestMarking)
      {
        await Task.Run(() =>
        {
          RecordBestRasterTuningCalibrationMarking(sessionId, forFastSpeed, bestMarking);
        });
      }

      /// <summary>
      /// Blocking form: Begin_ with null callback and state, then End_ at once.
      /// </summary>
      public void RecordBestRasterTuningCalibrationMarking(int sessionId, bool forFastSpeed, string bestMarking)
      {
        var asyncResult = Begin_RecordBestRasterTuningCalibrationMarking(null, null, sessionId, forFastSpeed, bestMarking);
        End_RecordBestRasterTuningCalibrationMarking(asyncResult);
      }

      /// <summary>
      /// Three arguments go into one struct: sessionId, forFastSpeed and bestMarking, each assigned
      /// without checks here.
      /// </summary>
      public System.IAsyncResult send_RecordBestRasterTuningCalibrationMarking(System.AsyncCallback callback, object state, int sessionId, bool forFastSpeed, string bestMarking)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("RecordBestRasterTuningCalibrationMarking", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new RecordBestRasterTuningCalibrationMarking_args();
        args.SessionId = sessionId;
        args.ForFastSpeed = forFastSpeed;
        args.BestMarking = bestMarking;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Returns normally only when none of the three declared error fields is set in the reply.
      /// </summary>
      public void recv_RecordBestRasterTuningCalibrationMarking()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception)
        {
          var x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new RecordBestRasterTuningCalibrationMarking_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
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
      /// Starts sending the settings together with the session id.
      /// </summary>
      public System.IAsyncResult Begin_SaveAutomationSettings(System.AsyncCallback callback, object state, int sessionId, PELVEBEX.Automation.AutomationSettings settings)
      {
        return send_SaveAutomationSettings(callback, state, sessionId, settings);
      }

      /// <summary>
      /// Waits for the flush, then reads the reply.
      /// </summary>
      public void End_SaveAutomationSettings(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_SaveAutomationSettings();
      }

      /// <summary>
      /// Runs the blocking save on the thread pool.
      /// </summary>
      public async System.Threading.Tasks.Task SaveAutomationSettingsAsync(int sessionId, PELVEBEX.Automation.AutomationSettings settings)
      {
        await Task.Run(() =>
        {
          SaveAutomationSettings(sessionId, settings);
        });
      }

      /// <summary>
      /// Returns after the server reply has been read and checked.
      /// </summary>
      public void SaveAutomationSettings(int sessionId, PELVEBEX.Automation.AutomationSettings settings)
      {
        var asyncResult = Begin_SaveAutomationSettings(null, null, sessionId, settings);
        End_SaveAutomationSettings(asyncResult);
      }

      /// <summary>
      /// The settings object belongs to the PELVEBEX.Automation namespace and is written as given
      /// by args.Write.
      /// </summary>
      public System.IAsyncResult send_SaveAutomationSettings(System.AsyncCallback callback, object state, int sessionId, PELVEBEX.Automation.AutomationSettings settings)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("SaveAutomationSettings", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new SaveAutomationSettings_args();
        args.SessionId = sessionId;
        args.Settings = settings;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Only interruptingError and notLoggedIn are checked here; unlike the door and calibration
      /// operations there is no machineProblems check.
      /// </summary>
      public void recv_SaveAutomationSettings()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception)
        {
          var x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new SaveAutomationSettings_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.interruptingError) {
          throw result.InterruptingError;
        }
        if (result.__isset.notLoggedIn) {
          throw result.NotLoggedIn;
        }
        return;
      }

      /// <summary>
      /// Takes only the session id; the door request carries no position or amount.
      /// </summary>
      public System.IAsyncResult Begin_RaiseDoor(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_RaiseDoor(callback, state, sessionId);
      }

      /// <summary>
      /// Completes the flush, then lets recv_ throw any declared error.
      /// </summary>
      public void End_RaiseDoor(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_RaiseDoor();
      }

      /// <summary>
      /// The thread-pool thread is held until the reply is read.
      /// </summary>
      public async System.Threading.Tasks.Task RaiseDoorAsync(int sessionId)
      {
        await Task.Run(() =>
        {
          RaiseDoor(sessionId);
        });
      }

      /// <summary>
      /// Blocks for one request and reply.
      /// </summary>
      public void RaiseDoor(int sessionId)
      {
        var asyncResult = Begin_RaiseDoor(null, null, sessionId);
        End_RaiseDoor(asyncResult);
      }

      /// <summary>
      /// Only SessionId is set on args before writing.
      /// </summary>
      public System.IAsyncResult send_RaiseDoor(System.AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("RaiseDoor", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new RaiseDoor_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Checks interruptingError, notLoggedIn and machineProblems in order; none set means
      /// success.
      /// </summary>
      public void recv_RaiseDoor()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception)
        {
          var x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new RaiseDoor_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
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
      /// Like RaiseDoor, it sends only the session id, but under a different message name, so the
      /// server treats it as a separate operation.
      /// </summary>
      public System.IAsyncResult Begin_RaiseDoorAStep(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_RaiseDoorAStep(callback, state, sessionId);
      }

      /// <summary>
      /// EndFlush must come before recv_, as in every End_ method here.
      /// </summary>
      public void End_RaiseDoorAStep(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_RaiseDoorAStep();
      }

      /// <summary>
      /// Wraps the blocking step call; errors surface through the awaited Task.
      /// </summary>
      public async System.Threading.Tasks.Task RaiseDoorAStepAsync(int sessionId)
      {
        await Task.Run(() =>
        {
          RaiseDoorAStep(sessionId);
        });
      }

      /// <summary>
      /// Returns only after the reply has been read and checked.
      /// </summary>
      public void RaiseDoorAStep(int sessionId)
      {
        var asyncResult = Begin_RaiseDoorAStep(null, null, sessionId);
        End_RaiseDoorAStep(asyncResult);
      }

      /// <summary>
      /// Writes a single SessionId field under the RaiseDoorAStep name.
      /// </summary>
      public System.IAsyncResult send_RaiseDoorAStep(System.AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("RaiseDoorAStep", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new RaiseDoorAStep_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Same error order as RaiseDoor.
      /// </summary>
      public void recv_RaiseDoorAStep()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception)
        {
          var x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new RaiseDoorAStep_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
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
      /// Sends only the session id under the LowerDoor name.
      /// </summary>
      public System.IAsyncResult Begin_LowerDoor(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_LowerDoor(callback, state, sessionId);
      }

      /// <summary>
      /// Waits for the flush, then reads the reply.
      /// </summary>
      public void End_LowerDoor(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_LowerDoor();
      }

      /// <summary>
      /// Runs the blocking call on the thread pool.
      /// </summary>
      public async System.Threading.Tasks.Task LowerDoorAsync(int sessionId)
      {
        await Task.Run(() =>
        {
          LowerDoor(sessionId);
        });
      }

      /// <summary>
      /// Begin_ and End_ back to back; nothing is returned.
      /// </summary>
      public void LowerDoor(int sessionId)
      {
        var asyncResult = Begin_LowerDoor(null, null, sessionId);
        End_LowerDoor(asyncResult);
      }

      /// <summary>
      /// The args struct carries only SessionId.
      /// </summary>
      public System.IAsyncResult send_LowerDoor(System.AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("LowerDoor", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new LowerDoor_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Checks the three declared errors in order and otherwise returns.
      /// </summary>
      public void recv_LowerDoor()
      {
        Thrift.Protocol.TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == Thrift.Protocol.TMessageType.Exception)
        {
          var x = Thrift.TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new LowerDoor_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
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
      /// Sends only the session id, under a message name separate from LowerDoor.
      /// </summary>
      public System.IAsyncResult Begin_LowerDoorANotchForCalibration(System.AsyncCallback callback, object state, int sessionId)
      {
        return send_LowerDoorANotchForCalibration(callback, state, sessionId);
      }

      /// <summary>
      /// Completes the flush started by Begin_, then reads the reply.
      /// </summary>
      public void End_LowerDoorANotchForCalibration(System.IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_LowerDoorANotchForCalibration();
      }

      /// <summary>
      /// The Task finishes only after the blocking call has returned or thrown.
      /// </summary>
      public async System.Threading.Tasks.Task LowerDoorANotchForCalibrationAsync(int sessionId)
      {
        await Task.Run(() =>
        {
          LowerDoorANotchForCalibration(sessionId);
        });
      }

      /// <summary>
      /// Blocking form with null callback and state.
      /// </summary>
      public void LowerDoorANotchForCalibration(int sessionId)
      {
        var asyncResult = Begin_LowerDoorANotchForCalibration(null, null, sessionId);
        End_LowerDoorANotchForCalibration(asyncResult);
      }

      /// <summary>
      /// Header, an args struct with SessionId, end marker and flush, in the same order as every
      /// other send here.
      /// </summary>
      public System.IAsyncResult send_LowerDoorANotchForCalibration(System.AsyncCallback callback, object state, int sessionId)
      {
        oprot_.WriteMessageBegin(new Thrift.Protocol.TMessage("LowerDoorANotchForCalibration", Thrift.Protocol.TMessageType.Call, seqid_));
        var args = new LowerDoorANotchForCalibration_args();
        args.SessionId = sessionId;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }
    }
  }
}
