/*
 * Serves incoming remote calls for a set of service operations. Each ProcessAsync method decodes
 * one request's arguments from the input protocol, awaits the matching method on the handler held
 * in iface_, and encodes the outcome as a reply on the output protocol. Declared service
 * exceptions are not rethrown. Each is stored in its own field of the result struct, so the client
 * receives it inside a normal Reply message. Any other exception except a transport failure is
 * logged to standard error and sent as an InternalError application exception in an Exception
 * message, while transport failures are rethrown to this method's caller.
 */
using System;

namespace PELVEBEX.LaserSystem
{
	internal partial class LaserSystem
	{
		public partial class AsyncProcessor : Thrift.TAsyncProcessor
		{
			/// <summary>
			/// The awaited call returns nothing, so the reply's result carries either no field at
			/// all or exactly one exception field, for whichever of the three declared exceptions
			/// was thrown.
			/// </summary>
			public async System.Threading.Tasks.Task ResetZeroYFieldPosition_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
			{
				// Arguments are read before any try block, so a malformed or truncated argument
				// struct throws straight out of this method and no reply is written for this
				// seqid.
				ResetZeroYFieldPosition_args args = new ResetZeroYFieldPosition_args();
				args.Read(iprot);
				// ReadMessageEnd finishes the incoming message after its arguments are read and
				// before the handler runs, so all input for this request is consumed before any
				// output is produced.
				iprot.ReadMessageEnd();
				// The result starts with every field unset. At most one field is filled below,
				// because only one catch clause can run for a single exception.
				ResetZeroYFieldPosition_result result = new ResetZeroYFieldPosition_result();
				// The outer try covers both the handler call and the writing of the reply, so an
				// exception while serializing the result is also caught by the clauses below.
				try
				{
				// The inner try maps each declared exception type to its own result field. An
				// exception whose type is not listed here skips these clauses and reaches the
				// outer generic handler, which turns it into an InternalError.
				try
				{
					// args.SessionId is passed exactly as read, with no check in this method. If
					// the handler throws an unlisted exception, nothing has been written to oprot
					// yet, so the Exception message below is the only output.
					await iface_.ResetZeroYFieldPositionAsync(args.SessionId);
				}
				catch (InterruptingError i) {
					result.InterruptingError = i;
				}
				catch (global::PELVEBEX.Users.NotLoggedIn i) {
					result.NotLoggedIn = i;
				}
				catch (UnrecoverableMachineProblems i) {
					result.MachineProblems = i;
				}
				// The Reply message type is used even when an exception field was filled, because
				// declared exceptions travel inside the result struct and not as a protocol-level
				// exception. seqid is echoed so the client can match this reply to its request.
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ResetZeroYFieldPosition", Thrift.Protocol.TMessageType.Reply, seqid));
				result.Write(oprot);
				}
				catch (Thrift.Transport.TTransportException)
				{
				// Transport exceptions are rethrown unchanged. That exits the method before
				// WriteMessageEnd and Flush, so nothing more is written or flushed on this path.
				throw;
				}
				catch (Exception ex)
				{
				// Every other exception lands here, including one thrown by the handler that was
				// not listed in the inner catches. Its full text, with stack trace, goes to
				// standard error.
				Console.Error.WriteLine("Error occurred in processor:");
				Console.Error.WriteLine(ex.ToString());
				// The client receives only the type InternalError and the fixed " Internal error."
				// message, while the exception details stay in the server's error output.
				Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
				// The Exception message type tells the client to decode an application exception
				// in place of the result struct. The same seqid is used as for a normal reply.
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ResetZeroYFieldPosition", Thrift.Protocol.TMessageType.Exception, seqid));
				x.Write(oprot);
				}
				// Both the Reply path and the Exception path end here. WriteMessageEnd closes
				// whichever message was begun above.
				oprot.WriteMessageEnd();
				// Flush runs once per request, after the message is complete, so the whole reply
				// is pushed to the transport together.
				oprot.Transport.Flush();
			}

			/// <summary>
			/// Same three declared exceptions as ResetZeroYFieldPosition. In addition to the
			/// session, the request carries a port id and a value, and nothing is returned on
			/// success.
			/// </summary>
			public async System.Threading.Tasks.Task WriteAutomationOutputPin_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
			{
				WriteAutomationOutputPin_args args = new WriteAutomationOutputPin_args();
				args.Read(iprot);
				iprot.ReadMessageEnd();
				WriteAutomationOutputPin_result result = new WriteAutomationOutputPin_result();
				try
				{
				try
				{
					// PortId and Value are forwarded with no range check in this method. Any
					// rejection by the handler has to arrive as one of the three exceptions below,
					// or the client sees only a generic InternalError.
					await iface_.WriteAutomationOutputPinAsync(args.SessionId, args.PortId, args.Value);
				}
				catch (InterruptingError i) {
					result.InterruptingError = i;
				}
				catch (global::PELVEBEX.Users.NotLoggedIn i) {
					result.NotLoggedIn = i;
				}
				catch (UnrecoverableMachineProblems i) {
					result.MachineProblems = i;
				}
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("WriteAutomationOutputPin", Thrift.Protocol.TMessageType.Reply, seqid));
				result.Write(oprot);
				}
				catch (Thrift.Transport.TTransportException)
				{
				throw;
				}
				catch (Exception ex)
				{
				Console.Error.WriteLine("Error occurred in processor:");
				Console.Error.WriteLine(ex.ToString());
				Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("WriteAutomationOutputPin", Thrift.Protocol.TMessageType.Exception, seqid));
				x.Write(oprot);
				}
				oprot.WriteMessageEnd();
				oprot.Transport.Flush();
			}

			/// <summary>
			/// RunJobs maps seven declared exceptions, the most of any method here, and each one
			/// has its own field in RunJobs_result. The call itself returns nothing on success.
			/// </summary>
			public async System.Threading.Tasks.Task RunJobs_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
			{
				RunJobs_args args = new RunJobs_args();
				args.Read(iprot);
				iprot.ReadMessageEnd();
				RunJobs_result result = new RunJobs_result();
				try
				{
				try
				{
					// Four arguments are forwarded unchanged: SessionId, StartLayerId,
					// SuppressDeleteAfterPrint and EnabledWarnings. None is validated in this
					// method.
					await iface_.RunJobsAsync(args.SessionId, args.StartLayerId, args.SuppressDeleteAfterPrint, args.EnabledWarnings);
				}
				catch (InterruptingError i) {
					result.InterruptingError = i;
				}
				catch (global::PELVEBEX.Users.NotLoggedIn i) {
					result.NotLoggedIn = i;
				}
				catch (global::PELVEBEX.ControlFiles.ItemDoesNotExist i) {
					// An ItemDoesNotExist from the ControlFiles namespace is stored in the field
					// named LayerDoesNotExist, so client code finds it under that name and not
					// under the exception's type name.
					result.LayerDoesNotExist = i;
				}
				catch (global::PELVEBEX.ControlFiles.FixGasAssistSettings i) {
					// FixGasAssistSettings also comes from the ControlFiles namespace but is
					// stored under a field of the same name.
					result.FixGasAssistSettings = i;
				}
				catch (CameraImageReadFailed i) {
					result.CameraImageReadFailed = i;
				}
				catch (UnrecoverableMachineProblems i) {
					result.MachineProblems = i;
				}
				catch (JobWarning i) {
					// JobWarning is delivered the same way as the error exceptions, as a filled
					// field inside a Reply message, and not as a separate kind of response.
					result.JobWarning = i;
				}
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("RunJobs", Thrift.Protocol.TMessageType.Reply, seqid));
				result.Write(oprot);
				}
				catch (Thrift.Transport.TTransportException)
				{
				throw;
				}
				catch (Exception ex)
				{
				Console.Error.WriteLine("Error occurred in processor:");
				Console.Error.WriteLine(ex.ToString());
				Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("RunJobs", Thrift.Protocol.TMessageType.Exception, seqid));
				x.Write(oprot);
				}
				oprot.WriteMessageEnd();
				oprot.Transport.Flush();
			}

			/// <summary>
			/// Only InterruptingError and NotLoggedIn are declared here. An
			/// UnrecoverableMachineProblems thrown by the handler during a pause is therefore not
			/// mapped and reaches the client as a generic InternalError.
			/// </summary>
			public async System.Threading.Tasks.Task PauseJob_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
			{
				PauseJob_args args = new PauseJob_args();
				args.Read(iprot);
				iprot.ReadMessageEnd();
				PauseJob_result result = new PauseJob_result();
				try
				{
				try
				{
					// Only the session id is forwarded, and the call returns nothing, so a
					// successful reply carries an empty result.
					await iface_.PauseJobAsync(args.SessionId);
				}
				catch (InterruptingError i) {
					result.InterruptingError = i;
				}
				catch (global::PELVEBEX.Users.NotLoggedIn i) {
					result.NotLoggedIn = i;
				}
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("PauseJob", Thrift.Protocol.TMessageType.Reply, seqid));
				result.Write(oprot);
				}
				catch (Thrift.Transport.TTransportException)
				{
				throw;
				}
				catch (Exception ex)
				{
				Console.Error.WriteLine("Error occurred in processor:");
				Console.Error.WriteLine(ex.ToString());
				Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("PauseJob", Thrift.Protocol.TMessageType.Exception, seqid));
				x.Write(oprot);
				}
				oprot.WriteMessageEnd();
				oprot.Transport.Flush();
			}

			/// <summary>
			/// Same shape as PauseJob: it forwards only the session id and declares only
			/// InterruptingError and NotLoggedIn. Any other handler exception becomes an
			/// InternalError.
			/// </summary>
			public async System.Threading.Tasks.Task ResumeJob_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
			{
				ResumeJob_args args = new ResumeJob_args();
				args.Read(iprot);
				iprot.ReadMessageEnd();
				ResumeJob_result result = new ResumeJob_result();
				try
				{
				try
				{
					await iface_.ResumeJobAsync(args.SessionId);
				}
				catch (InterruptingError i) {
					result.InterruptingError = i;
				}
				catch (global::PELVEBEX.Users.NotLoggedIn i) {
					result.NotLoggedIn = i;
				}
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ResumeJob", Thrift.Protocol.TMessageType.Reply, seqid));
				result.Write(oprot);
				}
				catch (Thrift.Transport.TTransportException)
				{
				throw;
				}
				catch (Exception ex)
				{
				Console.Error.WriteLine("Error occurred in processor:");
				Console.Error.WriteLine(ex.ToString());
				Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ResumeJob", Thrift.Protocol.TMessageType.Exception, seqid));
				x.Write(oprot);
				}
				oprot.WriteMessageEnd();
				oprot.Transport.Flush();
			}

			/// <summary>
			/// Same two declared exceptions as PauseJob and ResumeJob. Machine problems raised
			/// during a stop are not mapped to a result field here.
			/// </summary>
			public async System.Threading.Tasks.Task StopJob_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
			{
				StopJob_args args = new StopJob_args();
				args.Read(iprot);
				iprot.ReadMessageEnd();
				StopJob_result result = new StopJob_result();
				try
				{
				try
				{
					await iface_.StopJobAsync(args.SessionId);
				}
				catch (InterruptingError i) {
					result.InterruptingError = i;
				}
				catch (global::PELVEBEX.Users.NotLoggedIn i) {
					result.NotLoggedIn = i;
				}
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StopJob", Thrift.Protocol.TMessageType.Reply, seqid));
				result.Write(oprot);
				}
				catch (Thrift.Transport.TTransportException)
				{
				throw;
				}
				catch (Exception ex)
				{
				Console.Error.WriteLine("Error occurred in processor:");
				Console.Error.WriteLine(ex.ToString());
				Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("StopJob", Thrift.Protocol.TMessageType.Exception, seqid));
				x.Write(oprot);
				}
				oprot.WriteMessageEnd();
				oprot.Transport.Flush();
			}

			/// <summary>
			/// GetReferenceMachine declares only InterruptingError, so a NotLoggedIn or any other
			/// exception from the handler is reported as a generic InternalError.
			/// </summary>
			public async System.Threading.Tasks.Task GetReferenceMachine_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
			{
				GetReferenceMachine_args args = new GetReferenceMachine_args();
				args.Read(iprot);
				iprot.ReadMessageEnd();
				GetReferenceMachine_result result = new GetReferenceMachine_result();
				try
				{
				try
				{
					// result.Success is assigned only when the awaited call completes. If an
					// exception is caught, Success keeps its initial value and only the exception
					// field is set, so the client reads exactly one of the two.
					result.Success = await iface_.GetReferenceMachineAsync(args.SessionId);
				}
				catch (InterruptingError i) {
					result.InterruptingError = i;
				}
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetReferenceMachine", Thrift.Protocol.TMessageType.Reply, seqid));
				result.Write(oprot);
				}
				catch (Thrift.Transport.TTransportException)
				{
				throw;
				}
				catch (Exception ex)
				{
				Console.Error.WriteLine("Error occurred in processor:");
				Console.Error.WriteLine(ex.ToString());
				Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetReferenceMachine", Thrift.Protocol.TMessageType.Exception, seqid));
				x.Write(oprot);
				}
				oprot.WriteMessageEnd();
				oprot.Transport.Flush();
			}

			/// <summary>
			/// The Watts value is forwarded along with the session id. Only InterruptingError is
			/// declared, so every other failure becomes an InternalError.
			/// </summary>
			public async System.Threading.Tasks.Task GetFiberWaveformsAndFrequencies_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
			{
				GetFiberWaveformsAndFrequencies_args args = new GetFiberWaveformsAndFrequencies_args();
				args.Read(iprot);
				iprot.ReadMessageEnd();
				GetFiberWaveformsAndFrequencies_result result = new GetFiberWaveformsAndFrequencies_result();
				try
				{
				try
				{
					// The returned value is stored as-is in Success, with no conversion or
					// validation in this method.
					result.Success = await iface_.GetFiberWaveformsAndFrequenciesAsync(args.SessionId, args.Watts);
				}
				catch (InterruptingError i) {
					result.InterruptingError = i;
				}
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetFiberWaveformsAndFrequencies", Thrift.Protocol.TMessageType.Reply, seqid));
				result.Write(oprot);
				}
				catch (Thrift.Transport.TTransportException)
				{
				throw;
				}
				catch (Exception ex)
				{
				Console.Error.WriteLine("Error occurred in processor:");
				Console.Error.WriteLine(ex.ToString());
				Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetFiberWaveformsAndFrequencies", Thrift.Protocol.TMessageType.Exception, seqid));
				x.Write(oprot);
				}
				oprot.WriteMessageEnd();
				oprot.Transport.Flush();
			}

			/// <summary>
			/// Unlike the Reset and Save offset methods below, SaveRotaryYOffset returns a value,
			/// so on success the reply carries Success in addition to the usual three exception
			/// fields.
			/// </summary>
			public async System.Threading.Tasks.Task SaveRotaryYOffset_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
			{
				SaveRotaryYOffset_args args = new SaveRotaryYOffset_args();
				args.Read(iprot);
				iprot.ReadMessageEnd();
				SaveRotaryYOffset_result result = new SaveRotaryYOffset_result();
				try
				{
				try
				{
					// If the handler throws, Success stays unset. The three catches below then
					// fill the matching exception field.
					result.Success = await iface_.SaveRotaryYOffsetAsync(args.SessionId);
				}
				catch (InterruptingError i) {
					result.InterruptingError = i;
				}
				catch (global::PELVEBEX.Users.NotLoggedIn i) {
					result.NotLoggedIn = i;
				}
				catch (UnrecoverableMachineProblems i) {
					result.MachineProblems = i;
				}
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SaveRotaryYOffset", Thrift.Protocol.TMessageType.Reply, seqid));
				result.Write(oprot);
				}
				catch (Thrift.Transport.TTransportException)
				{
				throw;
				}
				catch (Exception ex)
				{
				Console.Error.WriteLine("Error occurred in processor:");
				Console.Error.WriteLine(ex.ToString());
				Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SaveRotaryYOffset", Thrift.Protocol.TMessageType.Exception, seqid));
				x.Write(oprot);
				}
				oprot.WriteMessageEnd();
				oprot.Transport.Flush();
			}

			/// <summary>
			/// Forwards only the session id and returns nothing. It maps the same three exceptions
			/// as ResetZeroYFieldPosition.
			/// </summary>
			public async System.Threading.Tasks.Task ResetRotaryZOffset_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
			{
				ResetRotaryZOffset_args args = new ResetRotaryZOffset_args();
				args.Read(iprot);
				iprot.ReadMessageEnd();
				ResetRotaryZOffset_result result = new ResetRotaryZOffset_result();
				try
				{
				try
				{
					await iface_.ResetRotaryZOffsetAsync(args.SessionId);
				}
				catch (InterruptingError i) {
					result.InterruptingError = i;
				}
				catch (global::PELVEBEX.Users.NotLoggedIn i) {
					result.NotLoggedIn = i;
				}
				catch (UnrecoverableMachineProblems i) {
					result.MachineProblems = i;
				}
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ResetRotaryZOffset", Thrift.Protocol.TMessageType.Reply, seqid));
				result.Write(oprot);
				}
				catch (Thrift.Transport.TTransportException)
				{
				throw;
				}
				catch (Exception ex)
				{
				Console.Error.WriteLine("Error occurred in processor:");
				Console.Error.WriteLine(ex.ToString());
				Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ResetRotaryZOffset", Thrift.Protocol.TMessageType.Exception, seqid));
				x.Write(oprot);
				}
				oprot.WriteMessageEnd();
				oprot.Transport.Flush();
			}

			/// <summary>
			/// Like ResetRotaryZOffset but for the save call. Note that, unlike SaveRotaryYOffset,
			/// this call returns nothing, so a successful reply has an empty result.
			/// </summary>
			public async System.Threading.Tasks.Task SaveRotaryZOffset_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
			{
				SaveRotaryZOffset_args args = new SaveRotaryZOffset_args();
				args.Read(iprot);
				iprot.ReadMessageEnd();
				SaveRotaryZOffset_result result = new SaveRotaryZOffset_result();
				try
				{
				try
				{
					await iface_.SaveRotaryZOffsetAsync(args.SessionId);
				}
				catch (InterruptingError i) {
					result.InterruptingError = i;
				}
				catch (global::PELVEBEX.Users.NotLoggedIn i) {
					result.NotLoggedIn = i;
				}
				catch (UnrecoverableMachineProblems i) {
					result.MachineProblems = i;
				}
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SaveRotaryZOffset", Thrift.Protocol.TMessageType.Reply, seqid));
				result.Write(oprot);
				}
				catch (Thrift.Transport.TTransportException)
				{
				throw;
				}
				catch (Exception ex)
				{
				Console.Error.WriteLine("Error occurred in processor:");
				Console.Error.WriteLine(ex.ToString());
				Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SaveRotaryZOffset", Thrift.Protocol.TMessageType.Exception, seqid));
				x.Write(oprot);
				}
				oprot.WriteMessageEnd();
				oprot.Transport.Flush();
			}

			/// <summary>
			/// Same flow and the same three declared exceptions as the rotary offset methods above,
			/// with only the session id forwarded.
			/// </summary>
			public async System.Threading.Tasks.Task ResetCuttingTableZOffset_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
			{
				ResetCuttingTableZOffset_args args = new ResetCuttingTableZOffset_args();
				args.Read(iprot);
				iprot.ReadMessageEnd();
				ResetCuttingTableZOffset_result result = new ResetCuttingTableZOffset_result();
				try
				{
				try
				{
					await iface_.ResetCuttingTableZOffsetAsync(args.SessionId);
				}
				catch (InterruptingError i) {
					result.InterruptingError = i;
				}
				catch (global::PELVEBEX.Users.NotLoggedIn i) {
					result.NotLoggedIn = i;
				}
				catch (UnrecoverableMachineProblems i) {
					result.MachineProblems = i;
				}
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ResetCuttingTableZOffset", Thrift.Protocol.TMessageType.Reply, seqid));
				result.Write(oprot);
				}
				catch (Thrift.Transport.TTransportException)
				{
				throw;
				}
				catch (Exception ex)
				{
				Console.Error.WriteLine("Error occurred in processor:");
				Console.Error.WriteLine(ex.ToString());
				Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("ResetCuttingTableZOffset", Thrift.Protocol.TMessageType.Exception, seqid));
				x.Write(oprot);
				}
				oprot.WriteMessageEnd();
				oprot.Transport.Flush();
			}

			/// <summary>
			/// Counterpart to ResetCuttingTableZOffset. It has the same exceptions and no return
			/// value.
			/// </summary>
			public async System.Threading.Tasks.Task SaveCuttingTableZOffset_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
			{
				SaveCuttingTableZOffset_args args = new SaveCuttingTableZOffset_args();
				args.Read(iprot);
				iprot.ReadMessageEnd();
				SaveCuttingTableZOffset_result result = new SaveCuttingTableZOffset_result();
				try
				{
				try
				{
					await iface_.SaveCuttingTableZOffsetAsync(args.SessionId);
				}
				catch (InterruptingError i) {
					result.InterruptingError = i;
				}
				catch (global::PELVEBEX.Users.NotLoggedIn i) {
					result.NotLoggedIn = i;
				}
				catch (UnrecoverableMachineProblems i) {
					result.MachineProblems = i;
				}
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SaveCuttingTableZOffset", Thrift.Protocol.TMessageType.Reply, seqid));
				result.Write(oprot);
				}
				catch (Thrift.Transport.TTransportException)
				{
				throw;
				}
				catch (Exception ex)
				{
				Console.Error.WriteLine("Error occurred in processor:");
				Console.Error.WriteLine(ex.ToString());
				Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("SaveCuttingTableZOffset", Thrift.Protocol.TMessageType.Exception, seqid));
				x.Write(oprot);
				}
				oprot.WriteMessageEnd();
				oprot.Transport.Flush();
			}

			/// <summary>
			/// The PowerDensityOptics argument is forwarded with the session id. Only
			/// InterruptingError and NotLoggedIn are declared, so machine problems reach the client
			/// as an InternalError.
			/// </summary>
			public async System.Threading.Tasks.Task GetDefaultSuperSpeedDeflections_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
			{
				GetDefaultSuperSpeedDeflections_args args = new GetDefaultSuperSpeedDeflections_args();
				args.Read(iprot);
				iprot.ReadMessageEnd();
				GetDefaultSuperSpeedDeflections_result result = new GetDefaultSuperSpeedDeflections_result();
				try
				{
				try
				{
					// Success holds the handler's return value unchanged. It stays unset when one
					// of the two declared exceptions is caught.
					result.Success = await iface_.GetDefaultSuperSpeedDeflectionsAsync(args.SessionId, args.PowerDensityOptics);
				}
				catch (InterruptingError i) {
					result.InterruptingError = i;
				}
				catch (global::PELVEBEX.Users.NotLoggedIn i) {
					result.NotLoggedIn = i;
				}
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetDefaultSuperSpeedDeflections", Thrift.Protocol.TMessageType.Reply, seqid));
				result.Write(oprot);
				}
				catch (Thrift.Transport.TTransportException)
				{
				throw;
				}
				catch (Exception ex)
				{
				Console.Error.WriteLine("Error occurred in processor:");
				Console.Error.WriteLine(ex.ToString());
				Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetDefaultSuperSpeedDeflections", Thrift.Protocol.TMessageType.Exception, seqid));
				x.Write(oprot);
				}
				oprot.WriteMessageEnd();
				oprot.Transport.Flush();
			}

			/// <summary>
			/// Forwards only the session id, returns nothing, and maps the same three exceptions as
			/// the offset methods.
			/// </summary>
			public async System.Threading.Tasks.Task HomeSuperSpeed_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
			{
				HomeSuperSpeed_args args = new HomeSuperSpeed_args();
				args.Read(iprot);
				iprot.ReadMessageEnd();
				HomeSuperSpeed_result result = new HomeSuperSpeed_result();
				try
				{
				try
				{
					await iface_.HomeSuperSpeedAsync(args.SessionId);
				}
				catch (InterruptingError i) {
					result.InterruptingError = i;
				}
				catch (global::PELVEBEX.Users.NotLoggedIn i) {
					result.NotLoggedIn = i;
				}
				catch (UnrecoverableMachineProblems i) {
					result.MachineProblems = i;
				}
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("HomeSuperSpeed", Thrift.Protocol.TMessageType.Reply, seqid));
				result.Write(oprot);
				}
				catch (Thrift.Transport.TTransportException)
				{
				throw;
				}
				catch (Exception ex)
				{
				Console.Error.WriteLine("Error occurred in processor:");
				Console.Error.WriteLine(ex.ToString());
				Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("HomeSuperSpeed", Thrift.Protocol.TMessageType.Exception, seqid));
				x.Write(oprot);
				}
				oprot.WriteMessageEnd();
				oprot.Transport.Flush();
			}

			/// <summary>
			/// DeflectionSteps is forwarded exactly as read, with no range check here. Out-of-range
			/// values must be rejected by the handler through one of the three declared exceptions,
			/// or the client sees only an InternalError.
			/// </summary>
			public async System.Threading.Tasks.Task DeflectMirrors_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
			{
				DeflectMirrors_args args = new DeflectMirrors_args();
				args.Read(iprot);
				iprot.ReadMessageEnd();
				DeflectMirrors_result result = new DeflectMirrors_result();
				try
				{
				try
				{
					await iface_.DeflectMirrorsAsync(args.SessionId, args.DeflectionSteps);
				}
				catch (InterruptingError i) {
					result.InterruptingError = i;
				}
				catch (global::PELVEBEX.Users.NotLoggedIn i) {
					result.NotLoggedIn = i;
				}
				catch (UnrecoverableMachineProblems i) {
					result.MachineProblems = i;
				}
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("DeflectMirrors", Thrift.Protocol.TMessageType.Reply, seqid));
				result.Write(oprot);
				}
				catch (Thrift.Transport.TTransportException)
				{
				throw;
				}
				catch (Exception ex)
				{
				Console.Error.WriteLine("Error occurred in processor:");
				Console.Error.WriteLine(ex.ToString());
				Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("DeflectMirrors", Thrift.Protocol.TMessageType.Exception, seqid));
				x.Write(oprot);
				}
				oprot.WriteMessageEnd();
				oprot.Transport.Flush();
			}

			/// <summary>
			/// Returns a value and declares InterruptingError and NotLoggedIn. Any other exception
			/// from the handler is reported as a generic InternalError.
			/// </summary>
			public async System.Threading.Tasks.Task GetUacStatus_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
			{
				GetUacStatus_args args = new GetUacStatus_args();
				args.Read(iprot);
				iprot.ReadMessageEnd();
				GetUacStatus_result result = new GetUacStatus_result();
				try
				{
				try
				{
					result.Success = await iface_.GetUacStatusAsync(args.SessionId);
				}
				catch (InterruptingError i) {
					result.InterruptingError = i;
				}
				catch (global::PELVEBEX.Users.NotLoggedIn i) {
					result.NotLoggedIn = i;
				}
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetUacStatus", Thrift.Protocol.TMessageType.Reply, seqid));
				result.Write(oprot);
				}
				catch (Thrift.Transport.TTransportException)
				{
				throw;
				}
				catch (Exception ex)
				{
				Console.Error.WriteLine("Error occurred in processor:");
				Console.Error.WriteLine(ex.ToString());
				Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetUacStatus", Thrift.Protocol.TMessageType.Exception, seqid));
				x.Write(oprot);
				}
				oprot.WriteMessageEnd();
				oprot.Transport.Flush();
			}

			/// <summary>
			/// GetHostComputerInformation has no inner try because it declares no exceptions. Any
			/// exception the handler throws, whatever its type, goes to the generic clause below
			/// and reaches the client only as an InternalError.
			/// </summary>
			public async System.Threading.Tasks.Task GetHostComputerInformation_ProcessAsync(int seqid, Thrift.Protocol.TProtocol iprot, Thrift.Protocol.TProtocol oprot)
			{
				GetHostComputerInformation_args args = new GetHostComputerInformation_args();
				args.Read(iprot);
				iprot.ReadMessageEnd();
				GetHostComputerInformation_result result = new GetHostComputerInformation_result();
				try
				{
					// WriteMessageBegin runs only after the await completes. A throwing handler
					// therefore leaves nothing written to oprot before the Exception message.
					result.Success = await iface_.GetHostComputerInformationAsync(args.SessionId);
					oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetHostComputerInformation", Thrift.Protocol.TMessageType.Reply, seqid));
					result.Write(oprot);
				}
				catch (Thrift.Transport.TTransportException)
				{
				throw;
				}
				catch (Exception ex)
				{
				Console.Error.WriteLine("Error occurred in processor:");
				Console.Error.WriteLine(ex.ToString());
				Thrift.TApplicationException x = new Thrift.TApplicationException (Thrift.TApplicationException.ExceptionType.InternalError," Internal error.");
				oprot.WriteMessageBegin(new Thrift.Protocol.TMessage("GetHostComputerInformation", Thrift.Protocol.TMessageType.Exception, seqid));
				x.Write(oprot);
				}
				oprot.WriteMessageEnd();
				oprot.Transport.Flush();
			}

		}
	}
}
