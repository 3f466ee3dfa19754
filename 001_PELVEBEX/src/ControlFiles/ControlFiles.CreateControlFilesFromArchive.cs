using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace PELVEBEX.ControlFiles
{
	internal partial class ControlFiles
	{
		public partial class Client : IDisposable, Iface
		{
			/// <summary>
			/// The archive must already hold control files; they are used as they are and not
			/// converted from a design.
			/// </summary>
			public IAsyncResult Begin_CreateControlFilesFromArchive(AsyncCallback callback, object state, int sessionId, byte[] zippedControlFiles, double fieldWidthInches, double fieldHeightInches)
			{
				return send_CreateControlFilesFromArchive(callback, state, sessionId, zippedControlFiles, fieldWidthInches, fieldHeightInches);
			}

			/// <summary>
			/// The returned list holds one id per control file in the archive, in the order the
			/// server returns them.
			/// </summary>
			public System.Collections.Generic.List<int> End_CreateControlFilesFromArchive(IAsyncResult asyncResult)
			{
				oprot_.Transport.EndFlush(asyncResult);
				return recv_CreateControlFilesFromArchive();
			}
			/// <summary>
			/// Takes the given zipped set of control files, as created by say GetGCodeFromDesignFile(), and
			/// returns their unique IDs.  Enqueues the first one for imminent playing, but in a sense this is
			/// just a server-side implementation detail.
			/// 
			/// You'll calibrate on the machine you want to create the control file for before calling this.
			/// 
			/// Throws InterruptingError if design could not be parsed or understood, and a description
			/// of the problem comes out in the LogAndTellUser debug channel as if it had arisen
			/// during show.
			/// 
			/// 
			/// For use with a full-size laser system, use 24 for fieldWidthInches, and 18 for 
			/// fieldHeightInches.  For demo machines you can alternatively use 20 and 12.
			/// </summary>
			public async Task<System.Collections.Generic.List<int>> CreateControlFilesFromArchiveAsync(int sessionId, byte[] zippedControlFiles, double fieldWidthInches, double fieldHeightInches)
			{
				// The whole archive is uploaded and unpacked before the task completes.
				return await Task.Run(() =>
				{
					return CreateControlFilesFromArchive(sessionId, zippedControlFiles, fieldWidthInches, fieldHeightInches);
				});
			}

			/// <summary>
			/// Takes the given zipped set of control files, as created by say GetGCodeFromDesignFile(), and
			/// returns their unique IDs.  Enqueues the first one for imminent playing, but in a sense this is
			/// just a server-side implementation detail.
			/// 
			/// You'll calibrate on the machine you want to create the control file for before calling this.
			/// 
			/// Throws InterruptingError if design could not be parsed or understood, and a description
			/// of the problem comes out in the LogAndTellUser debug channel as if it had arisen
			/// during show.
			/// 
			/// 
			/// For use with a full-size laser system, use 24 for fieldWidthInches, and 18 for 
			/// fieldHeightInches.  For demo machines you can alternatively use 20 and 12.
			/// </summary>
			public System.Collections.Generic.List<int> CreateControlFilesFromArchive(int sessionId, byte[] zippedControlFiles, double fieldWidthInches, double fieldHeightInches)
			{
				System.IAsyncResult asyncResult = Begin_CreateControlFilesFromArchive(null, null, sessionId, zippedControlFiles, fieldWidthInches, fieldHeightInches);
				return End_CreateControlFilesFromArchive(asyncResult);
			}
			/// <summary>
			/// Calibrate on the target machine before calling, since the field size given here is
			/// for that machine.
			/// </summary>
			public System.IAsyncResult send_CreateControlFilesFromArchive(AsyncCallback callback, object state, int sessionId, byte[] zippedControlFiles, double fieldWidthInches, double fieldHeightInches)
			{
				oprot_.WriteMessageBegin(new TMessage("CreateControlFilesFromArchive", TMessageType.Call, seqid_));
				var args = new CreateControlFilesFromArchive_args();
				args.SessionId = sessionId;
				// The zipped bytes are sent whole; an empty or null archive is passed on and is
				// left for the server to reject.
				args.ZippedControlFiles = zippedControlFiles;
				args.FieldWidthInches = fieldWidthInches;
				args.FieldHeightInches = fieldHeightInches;
				args.Write(oprot_);
				oprot_.WriteMessageEnd();
				return oprot_.Transport.BeginFlush(callback, state);
			}

			public System.Collections.Generic.List<int> recv_CreateControlFilesFromArchive()
			{
				TMessage msg = iprot_.ReadMessageBegin();
				if (msg.Type == TMessageType.Exception) {
					TApplicationException x = TApplicationException.Read(iprot_);
					iprot_.ReadMessageEnd();
					throw x;
				}
				var result = new CreateControlFilesFromArchive_result();
				result.Read(iprot_);
				iprot_.ReadMessageEnd();
				// An empty list is still a success and means the archive gave no control files.
				if (result.__isset.success) {
					return result.Success;
				}
				// An archive the server cannot read is reported as InterruptingError.
				if (result.__isset.interruptingError) {
					throw result.InterruptingError;
				}
				throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "CreateControlFilesFromArchive failed: unknown result");
			}
		}
	}
}
