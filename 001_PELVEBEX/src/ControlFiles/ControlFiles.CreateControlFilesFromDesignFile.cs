using System;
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
			/// All arguments go out in one request together with the full design content.
			/// </summary>
			public IAsyncResult Begin_CreateControlFilesFromDesignFile(AsyncCallback callback, object state, int sessionId, byte[] designFileContent, ControlFileSettings controlFileSettings, ControlFileCreationOptions options, double fieldWidthInches, double fieldHeightInches)
			{
				return send_CreateControlFilesFromDesignFile(callback, state, sessionId, designFileContent, controlFileSettings, options, fieldWidthInches, fieldHeightInches);
			}

			/// <summary>
			/// The returned int is the id of the created control file, or of the first one when a
			/// file per layer is made.
			/// </summary>
			public int End_CreateControlFilesFromDesignFile(IAsyncResult asyncResult)
			{
				oprot_.Transport.EndFlush(asyncResult);
				return recv_CreateControlFilesFromDesignFile();
			}
			/// <summary>
			/// Converts the given design file into its constituent control files for the
			/// layers.  Enqueues the first one for imminent playing, but in a sense this is
			/// just a server-side implementation detail.
			/// 
			/// Throws InterruptingError if design could not be parsed or understood, and a description
			/// of the problem comes out in the LogAndTellUser debug channel as if it had arisen
			/// during show.
			/// 
			/// This will add single control file for all the layers if options is CategorizeIntoLayers,
			/// otherwise there will be a control file per layer.  options = Timed is not yet supported.
			/// 
			/// fieldWidthInches and fieldHeightInches could eventually be produced by the player by
			/// talking to the laser firmware, but for now CreateControlFilesFromDesignFile()
			/// will calibrate for whatever fieldWidthInches and fieldHeightInches you give it.
			/// Calibration information is saved between invocations, so you should be sure to
			/// call this before any files have been created.  For use with a full-size laser system,
			/// use 24 for fieldWidthInches, and 18 for fieldHeightInches.  For demo machines
			/// you can alternatively use 20 and 12.
			/// </summary>
			public async Task<int> CreateControlFilesFromDesignFileAsync(int sessionId, byte[] designFileContent, ControlFileSettings controlFileSettings, ControlFileCreationOptions options, double fieldWidthInches, double fieldHeightInches)
			{
				// Conversion and calibration can take a while on the server, and the pool thread
				// is held for all of it.
				return await Task.Run(() =>
				{
					return CreateControlFilesFromDesignFile(sessionId, designFileContent, controlFileSettings, options, fieldWidthInches, fieldHeightInches);
				});
			}

			/// <summary>
			/// Converts the given design file into its constituent control files for the
			/// layers.  Enqueues the first one for imminent playing, but in a sense this is
			/// just a server-side implementation detail.
			/// 
			/// Throws InterruptingError if design could not be parsed or understood, and a description
			/// of the problem comes out in the LogAndTellUser debug channel as if it had arisen
			/// during show.
			/// 
			/// This will add single control file for all the layers if options is CategorizeIntoLayers,
			/// otherwise there will be a control file per layer.  options = Timed is not yet supported.
			/// 
			/// fieldWidthInches and fieldHeightInches could eventually be produced by the player by
			/// talking to the laser firmware, but for now CreateControlFilesFromDesignFile()
			/// will calibrate for whatever fieldWidthInches and fieldHeightInches you give it.
			/// Calibration information is saved between invocations, so you should be sure to
			/// call this before any files have been created.  For use with a full-size laser system,
			/// use 24 for fieldWidthInches, and 18 for fieldHeightInches.  For demo machines
			/// you can alternatively use 20 and 12.
			/// </summary>
			public int CreateControlFilesFromDesignFile(int sessionId, byte[] designFileContent, ControlFileSettings controlFileSettings, ControlFileCreationOptions options, double fieldWidthInches, double fieldHeightInches)
			{
				System.IAsyncResult asyncResult = Begin_CreateControlFilesFromDesignFile(null, null, sessionId, designFileContent, controlFileSettings, options, fieldWidthInches, fieldHeightInches);
				return End_CreateControlFilesFromDesignFile(asyncResult);
			}
			/// <summary>
			/// The field size sets calibration, which the server keeps between calls, so the first
			/// call decides the calibration for later ones. For example, 24 by 18 inches is used
			/// for full-size systems and 20 by 12 for demo machines.
			/// </summary>
			public System.IAsyncResult send_CreateControlFilesFromDesignFile(AsyncCallback callback, object state, int sessionId, byte[] designFileContent, ControlFileSettings controlFileSettings, ControlFileCreationOptions options, double fieldWidthInches, double fieldHeightInches)
			{
				oprot_.WriteMessageBegin(new TMessage("CreateControlFilesFromDesignFile", TMessageType.Call, seqid_));
				var args = new CreateControlFilesFromDesignFile_args();
				args.SessionId = sessionId;
				args.DesignFileContent = designFileContent;
				args.ControlFileSettings = controlFileSettings;
				// The options value is only sent on; any value the server does not support is
				// rejected by the server, not checked here.
				args.Options = options;
				args.FieldWidthInches = fieldWidthInches;
				args.FieldHeightInches = fieldHeightInches;
				args.Write(oprot_);
				oprot_.WriteMessageEnd();
				return oprot_.Transport.BeginFlush(callback, state);
			}

			public int recv_CreateControlFilesFromDesignFile()
			{
				TMessage msg = iprot_.ReadMessageBegin();
				if (msg.Type == TMessageType.Exception) {
					TApplicationException x = TApplicationException.Read(iprot_);
					iprot_.ReadMessageEnd();
					throw x;
				}
				var result = new CreateControlFilesFromDesignFile_result();
				result.Read(iprot_);
				iprot_.ReadMessageEnd();
				// Success holds the id, which is the value to pass to Delete, SetPermanent or
				// GetControlFileSettings.
				if (result.__isset.success) {
					return result.Success;
				}
				// A design that cannot be parsed comes back as InterruptingError, and the details
				// go to the server log rather than into the exception.
				if (result.__isset.interruptingError) {
					throw result.InterruptingError;
				}
				// Reached only when the reply has neither an id nor a declared error.
				throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "CreateControlFilesFromDesignFile failed: unknown result");
			}
		}
	}
}
