/*
 * Turns method calls into Thrift request and reply messages. Each operation writes its arguments
 * as a call message on the output protocol and flushes it. It then decodes the reply from the
 * input protocol and returns the result or throws the reported error. Every operation has four
 * layers that feed one another: Begin_ forwards to send_, End_ waits for the flush and calls
 * recv_, the blocking method chains Begin_ and End_ with no callback, and the Async variant runs
 * the blocking method on the thread pool. All operations share the two protocol fields and seqid_.
 * recv_ reads whatever message arrives next, so each request's reply must be read before another
 * call starts.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace PELVEBEX.Materials
{
  internal partial class Materials
  {
    public partial class Client : IDisposable, Iface, ISync, IAsync {
      /// <summary>
      /// Passes one protocol object as both input and output, so requests and replies go through
      /// the same instance.
      /// </summary>
      public Client(TProtocol prot) : this(prot, prot)
      {
      }

      /// <summary>
      /// Neither protocol is checked for null. A null output protocol throws NullReferenceException
      /// at the first send_ call, and a null input protocol throws at the first recv_ call.
      /// </summary>
      public Client(TProtocol iprot, TProtocol oprot)
      {
        iprot_ = iprot;
        oprot_ = oprot;
      }

      protected TProtocol iprot_;
      protected TProtocol oprot_;
      /// <summary>
      /// Written into the header of every outgoing call. As an int field it starts at zero, and the
      /// methods in this file only read it.
      /// </summary>
      protected int seqid_;

      /// <summary>
      /// With the one-argument constructor this is the same object that OutputProtocol returns.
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
      /// Set by any call to Dispose(bool), so later calls skip the disposal block.
      /// </summary>
      private bool _IsDisposed;

      // IDisposable
      public void Dispose() {
        // Passes true so that both protocols are disposed, not just marked.
        Dispose(true);
      }

      /// <summary>
      /// A call with disposing false still marks the client disposed without touching the
      /// protocols. A later Dispose() will then not release them either.
      /// </summary>
      protected virtual void Dispose(bool disposing) {
        if (!_IsDisposed)
        {
          if (disposing)
          {
            // The null checks let a client built with a missing protocol still be disposed without
            // an exception.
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
        // Sits outside the outer if, so it is set on every call, including Dispose(false).
        _IsDisposed = true;
      }
      #endregion


      

      #region "Async Methods"
      /// <summary>
      /// Returns as soon as the request is written and the flush has begun. The reply is not read
      /// until the result is passed to End_ValidateApiVersion.
      /// </summary>
      public IAsyncResult Begin_ValidateApiVersion(AsyncCallback callback, object state, ApiVersion apiVersion)
      {
        return send_ValidateApiVersion(callback, state, apiVersion);
      }

      public void End_ValidateApiVersion(IAsyncResult asyncResult)
      {
        // EndFlush waits for the request to finish sending and rethrows any transport error from
        // the flush. Only after that is any reply read.
        oprot_.Transport.EndFlush(asyncResult);
        // Returns nothing on success. A version mismatch or an application exception from the
        // server comes out as a thrown exception.
        recv_ValidateApiVersion();
      }

      public IAsyncResult send_ValidateApiVersion(AsyncCallback callback, object state, ApiVersion apiVersion)
      {
        // The header carries the method name, the Call message type and the current seqid_.
        oprot_.WriteMessageBegin(new TMessage("ValidateApiVersion", TMessageType.Call, seqid_));
        var args = new ValidateApiVersion_args();
        args.ApiVersion = apiVersion;
        // The args struct writes its fields between the message begin and end markers. Nothing is
        // forced onto the transport until BeginFlush below.
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        // callback and state go to the transport unchanged; the blocking wrappers pass null for
        // both.
        return oprot_.Transport.BeginFlush(callback, state);
      }

      public void recv_ValidateApiVersion()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        // An Exception-type reply holds a TApplicationException instead of a result struct, so it
        // has to be decoded separately.
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(iprot_);
          // Ending the message before throwing leaves the input protocol at the boundary of the
          // next message.
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new ValidateApiVersion_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // The only outcome this void call reports is the declared mismatch error. When its flag is
        // unset, the method returns normally.
        if (result.__isset.clientApiVersionDoesNotMatchServer)
        {
          throw result.ClientApiVersionDoesNotMatchServer;
        }
      }

      public IAsyncResult Begin_MakeNewControlFile(AsyncCallback callback, object state, int sessionID)
      {
        return send_MakeNewControlFile(callback, state, sessionID);
      }

      public ControlFileSettings End_MakeNewControlFile(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        // A reply with its success field set yields those settings. A reply with no fields set
        // ends in the MissingResult throw inside recv_MakeNewControlFile.
        return recv_MakeNewControlFile();
      }

      public IAsyncResult send_MakeNewControlFile(AsyncCallback callback, object state, int sessionID)
      {
        oprot_.WriteMessageBegin(new TMessage("MakeNewControlFile", TMessageType.Call, seqid_));
        var args = new MakeNewControlFile_args();
        args.SessionID = sessionID;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      public ControlFileSettings recv_MakeNewControlFile()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new MakeNewControlFile_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // Tests the flag that result.Read sets when the field was present, not the field's value.
        if (result.__isset.success)
        {
          return result.Success;
        }
        // Reached when the reply parsed cleanly but carried no success field. The message names
        // the operation so a caller can tell which call failed.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "MakeNewControlFile failed: unknown result");
      }

      /// <summary>
      /// The dictionary is passed by reference through to send_ and read when args.Write serializes
      /// it, not earlier.
      /// </summary>
      public IAsyncResult Begin_ApplyRecipeToControlFileFilteringColors(AsyncCallback callback, object state, int sessionID, int recipeID, ControlFileSettings controlFile, Dictionary<PenColor, ColorUsage> colorsInArtwork)
      {
        return send_ApplyRecipeToControlFileFilteringColors(callback, state, sessionID, recipeID, controlFile, colorsInArtwork);
      }

      public ControlFileSettings End_ApplyRecipeToControlFileFilteringColors(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_ApplyRecipeToControlFileFilteringColors();
      }

      public IAsyncResult send_ApplyRecipeToControlFileFilteringColors(AsyncCallback callback, object state, int sessionID, int recipeID, ControlFileSettings controlFile, Dictionary<PenColor, ColorUsage> colorsInArtwork)
      {
        oprot_.WriteMessageBegin(new TMessage("ApplyRecipeToControlFileFilteringColors", TMessageType.Call, seqid_));
        var args = new ApplyRecipeToControlFileFilteringColors_args();
        args.SessionID = sessionID;
        args.RecipeID = recipeID;
        args.ControlFile = controlFile;
        // All four fields are assigned before Write, so each one is serialized into the call.
        args.ColorsInArtwork = colorsInArtwork;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      public ControlFileSettings recv_ApplyRecipeToControlFileFilteringColors()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new ApplyRecipeToControlFileFilteringColors_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // Success is tested before interruptingError. If a reply set both, the settings are
        // returned and the error is ignored.
        if (result.__isset.success)
        {
          return result.Success;
        }
        // Throws the decoded error object itself, which callers can catch separately from
        // TApplicationException.
        if (result.__isset.interruptingError)
        {
          throw result.InterruptingError;
        }
        // Reached only when neither success nor interruptingError was present in the reply.
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "ApplyRecipeToControlFileFilteringColors failed: unknown result");
      }

      public IAsyncResult Begin_ApplyRecipeToControlFile(AsyncCallback callback, object state, int sessionID, int recipeID, ControlFileSettings controlFile)
      {
        return send_ApplyRecipeToControlFile(callback, state, sessionID, recipeID, controlFile);
      }

      public ControlFileSettings End_ApplyRecipeToControlFile(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_ApplyRecipeToControlFile();
      }

      public IAsyncResult send_ApplyRecipeToControlFile(AsyncCallback callback, object state, int sessionID, int recipeID, ControlFileSettings controlFile)
      {
        oprot_.WriteMessageBegin(new TMessage("ApplyRecipeToControlFile", TMessageType.Call, seqid_));
        var args = new ApplyRecipeToControlFile_args();
        args.SessionID = sessionID;
        args.RecipeID = recipeID;
        // Unlike the color-filtering variant, no artwork color map is sent.
        args.ControlFile = controlFile;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Decodes the reply in the same order as the color-filtering variant: success first, then
      /// interruptingError, then MissingResult.
      /// </summary>
      public ControlFileSettings recv_ApplyRecipeToControlFile()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new ApplyRecipeToControlFile_result();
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
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "ApplyRecipeToControlFile failed: unknown result");
      }

      public IAsyncResult Begin_SetMaterialId(AsyncCallback callback, object state, int sessionID, int materialID, ControlFileSettings controlFile)
      {
        return send_SetMaterialId(callback, state, sessionID, materialID, controlFile);
      }

      public ControlFileSettings End_SetMaterialId(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_SetMaterialId();
      }

      public IAsyncResult send_SetMaterialId(AsyncCallback callback, object state, int sessionID, int materialID, ControlFileSettings controlFile)
      {
        oprot_.WriteMessageBegin(new TMessage("SetMaterialId", TMessageType.Call, seqid_));
        var args = new SetMaterialId_args();
        args.SessionID = sessionID;
        args.MaterialID = materialID;
        args.ControlFile = controlFile;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      public ControlFileSettings recv_SetMaterialId()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new SetMaterialId_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // This reply has no declared error to check, so any reply without success ends in
        // MissingResult.
        if (result.__isset.success)
        {
          return result.Success;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "SetMaterialId failed: unknown result");
      }

      public IAsyncResult Begin_PrepareControlFileToRun(AsyncCallback callback, object state, int sessionID, ControlFileSettings controlFile, SelectedMachine machine)
      {
        return send_PrepareControlFileToRun(callback, state, sessionID, controlFile, machine);
      }

      public ControlFileSettings End_PrepareControlFileToRun(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_PrepareControlFileToRun();
      }

      public IAsyncResult send_PrepareControlFileToRun(AsyncCallback callback, object state, int sessionID, ControlFileSettings controlFile, SelectedMachine machine)
      {
        oprot_.WriteMessageBegin(new TMessage("PrepareControlFileToRun", TMessageType.Call, seqid_));
        var args = new PrepareControlFileToRun_args();
        args.SessionID = sessionID;
        args.ControlFile = controlFile;
        // The machine selection is serialized into the same call as the settings.
        args.Machine = machine;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      public ControlFileSettings recv_PrepareControlFileToRun()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new PrepareControlFileToRun_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.Success;
        }
        // A reply that parsed but carried this error instead of settings is rethrown here, after
        // the message has been fully read.
        if (result.__isset.interruptingError)
        {
          throw result.InterruptingError;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "PrepareControlFileToRun failed: unknown result");
      }

      public IAsyncResult Begin_CreateRecipeBasedOnControlFile(AsyncCallback callback, object state, int sessionID, ControlFileSettings controlFile, string name, List<string> path)
      {
        return send_CreateRecipeBasedOnControlFile(callback, state, sessionID, controlFile, name, path);
      }

      public int End_CreateRecipeBasedOnControlFile(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_CreateRecipeBasedOnControlFile();
      }

      public IAsyncResult send_CreateRecipeBasedOnControlFile(AsyncCallback callback, object state, int sessionID, ControlFileSettings controlFile, string name, List<string> path)
      {
        oprot_.WriteMessageBegin(new TMessage("CreateRecipeBasedOnControlFile", TMessageType.Call, seqid_));
        var args = new CreateRecipeBasedOnControlFile_args();
        args.SessionID = sessionID;
        args.ControlFile = controlFile;
        args.Name = name;
        // Name and path are written as given; no validation happens on the client side.
        args.Path = path;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Returns the int from the reply's success field. A reply without that field throws
      /// MissingResult instead of returning 0.
      /// </summary>
      public int recv_CreateRecipeBasedOnControlFile()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new CreateRecipeBasedOnControlFile_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.Success;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "CreateRecipeBasedOnControlFile failed: unknown result");
      }

      public IAsyncResult Begin_GetMasterList(AsyncCallback callback, object state, int sessionID)
      {
        return send_GetMasterList(callback, state, sessionID);
      }

      public List<MasterListEntry> End_GetMasterList(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_GetMasterList();
      }

      public IAsyncResult send_GetMasterList(AsyncCallback callback, object state, int sessionID)
      {
        oprot_.WriteMessageBegin(new TMessage("GetMasterList", TMessageType.Call, seqid_));
        var args = new GetMasterList_args();
        args.SessionID = sessionID;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Returns the list exactly as result.Read decoded it, with no copying or filtering here.
      /// </summary>
      public List<MasterListEntry> recv_GetMasterList()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new GetMasterList_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        // An empty list sent by the server still counts as present, so it is returned and does not
        // raise MissingResult.
        if (result.__isset.success)
        {
          return result.Success;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetMasterList failed: unknown result");
      }

      public IAsyncResult Begin_GetRecipeList(AsyncCallback callback, object state, int sessionID)
      {
        return send_GetRecipeList(callback, state, sessionID);
      }

      public List<RecipeListItem> End_GetRecipeList(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_GetRecipeList();
      }

      public IAsyncResult send_GetRecipeList(AsyncCallback callback, object state, int sessionID)
      {
        oprot_.WriteMessageBegin(new TMessage("GetRecipeList", TMessageType.Call, seqid_));
        var args = new GetRecipeList_args();
        args.SessionID = sessionID;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Follows the same pattern as recv_GetMasterList, with list items of type RecipeListItem.
      /// </summary>
      public List<RecipeListItem> recv_GetRecipeList()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new GetRecipeList_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.Success;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetRecipeList failed: unknown result");
      }

      public IAsyncResult Begin_MoveRecipesToFolder(AsyncCallback callback, object state, int sessionID, List<int> recipeIds, List<string> path)
      {
        return send_MoveRecipesToFolder(callback, state, sessionID, recipeIds, path);
      }

      public void End_MoveRecipesToFolder(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_MoveRecipesToFolder();
      }

      public IAsyncResult send_MoveRecipesToFolder(AsyncCallback callback, object state, int sessionID, List<int> recipeIds, List<string> path)
      {
        oprot_.WriteMessageBegin(new TMessage("MoveRecipesToFolder", TMessageType.Call, seqid_));
        var args = new MoveRecipesToFolder_args();
        args.SessionID = sessionID;
        // recipeIds and path are both sent as Thrift lists in their current order.
        args.RecipeIds = recipeIds;
        args.Path = path;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Void calls with no declared errors only drain the reply. Reading the result struct and the
      /// message end keeps the input aligned for the next call.
      /// </summary>
      public void recv_MoveRecipesToFolder()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new MoveRecipesToFolder_result();
        result.Read(iprot_);
        // The decoded result is discarded. Success is signalled only by the absence of an
        // Exception-type message.
        iprot_.ReadMessageEnd();
      }

      public IAsyncResult Begin_RenameFolder(AsyncCallback callback, object state, int sessionID, List<string> originalPath, List<string> newPath)
      {
        return send_RenameFolder(callback, state, sessionID, originalPath, newPath);
      }

      public void End_RenameFolder(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_RenameFolder();
      }

      public IAsyncResult send_RenameFolder(AsyncCallback callback, object state, int sessionID, List<string> originalPath, List<string> newPath)
      {
        oprot_.WriteMessageBegin(new TMessage("RenameFolder", TMessageType.Call, seqid_));
        var args = new RenameFolder_args();
        args.SessionID = sessionID;
        // Both paths are string lists and are serialized in the order given.
        args.OriginalPath = originalPath;
        args.NewPath = newPath;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      public void recv_RenameFolder()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new RenameFolder_result();
        result.Read(iprot_);
        // As with MoveRecipesToFolder, nothing in the result is inspected once it has been read.
        iprot_.ReadMessageEnd();
      }

      public IAsyncResult Begin_RenameRecipe(AsyncCallback callback, object state, int sessionID, int recipeId, string name)
      {
        return send_RenameRecipe(callback, state, sessionID, recipeId, name);
      }

      public void End_RenameRecipe(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        recv_RenameRecipe();
      }

      public IAsyncResult send_RenameRecipe(AsyncCallback callback, object state, int sessionID, int recipeId, string name)
      {
        oprot_.WriteMessageBegin(new TMessage("RenameRecipe", TMessageType.Call, seqid_));
        var args = new RenameRecipe_args();
        args.SessionID = sessionID;
        args.RecipeId = recipeId;
        // A null name is passed to args unchanged; any handling of it is left to args.Write and
        // the server.
        args.Name = name;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      public void recv_RenameRecipe()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new RenameRecipe_result();
        result.Read(iprot_);
        // Returns normally unless the reply was an Exception-type message.
        iprot_.ReadMessageEnd();
      }

      public IAsyncResult Begin_GetDefaultRecipeId(AsyncCallback callback, object state, int sessionID, int materialID)
      {
        return send_GetDefaultRecipeId(callback, state, sessionID, materialID);
      }

      public int End_GetDefaultRecipeId(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_GetDefaultRecipeId();
      }

      public IAsyncResult send_GetDefaultRecipeId(AsyncCallback callback, object state, int sessionID, int materialID)
      {
        oprot_.WriteMessageBegin(new TMessage("GetDefaultRecipeId", TMessageType.Call, seqid_));
        var args = new GetDefaultRecipeId_args();
        args.SessionID = sessionID;
        args.MaterialID = materialID;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// For example, a reply whose success field holds 7 returns 7. A reply without the field
      /// throws MissingResult with the text "GetDefaultRecipeId failed: unknown result".
      /// </summary>
      public int recv_GetDefaultRecipeId()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new GetDefaultRecipeId_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success)
        {
          // An int success value of zero is still returned here, because the flag and not the
          // value decides.
          return result.Success;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetDefaultRecipeId failed: unknown result");
      }

      public IAsyncResult Begin_GetMaterialName(AsyncCallback callback, object state, int sessionID, int materialID)
      {
        return send_GetMaterialName(callback, state, sessionID, materialID);
      }

      public string End_GetMaterialName(IAsyncResult asyncResult)
      {
        oprot_.Transport.EndFlush(asyncResult);
        return recv_GetMaterialName();
      }

      public IAsyncResult send_GetMaterialName(AsyncCallback callback, object state, int sessionID, int materialID)
      {
        oprot_.WriteMessageBegin(new TMessage("GetMaterialName", TMessageType.Call, seqid_));
        var args = new GetMaterialName_args();
        args.SessionID = sessionID;
        args.MaterialID = materialID;
        args.Write(oprot_);
        oprot_.WriteMessageEnd();
        return oprot_.Transport.BeginFlush(callback, state);
      }

      /// <summary>
      /// Returns the decoded string. Only a missing field, not an empty string, leads to
      /// MissingResult.
      /// </summary>
      public string recv_GetMaterialName()
      {
        TMessage msg = iprot_.ReadMessageBegin();
        if (msg.Type == TMessageType.Exception)
        {
          TApplicationException x = TApplicationException.Read(iprot_);
          iprot_.ReadMessageEnd();
          throw x;
        }
        var result = new GetMaterialName_result();
        result.Read(iprot_);
        iprot_.ReadMessageEnd();
        if (result.__isset.success)
        {
          return result.Success;
        }
        throw new TApplicationException(TApplicationException.ExceptionType.MissingResult, "GetMaterialName failed: unknown result");
      }
      #endregion
      #region "ISync Methods"

      ///<returns>Thrown when the client API version does not match the server.</returns>
      public void ValidateApiVersion(ApiVersion apiVersion)
      {
        // Passing null callback and state turns the Begin/End pair into a blocking call.
        // End_ValidateApiVersion waits for the flush and then reads the reply on this same thread.
        var asyncResult = Begin_ValidateApiVersion(null, null, apiVersion);
        End_ValidateApiVersion(asyncResult);
      }

      public async Task ValidateApiVersionAsync(ApiVersion apiVersion)
      {
        // Task.Run moves the whole blocking round trip onto a thread-pool thread. The version
        // mismatch error, like any other exception, is rethrown at the await.
        await Task.Run(() => ValidateApiVersion(apiVersion));
      }

      public ControlFileSettings MakeNewControlFile(int sessionID)
      {
        // Blocks the calling thread until the reply has been decoded.
        var asyncResult = Begin_MakeNewControlFile(null, null, sessionID);
        return End_MakeNewControlFile(asyncResult);
      }

      public async Task<ControlFileSettings> MakeNewControlFileAsync(int sessionID)
      {
        // Await each Async call before starting another. The tasks share iprot_ and oprot_, and
        // nothing here orders their use.
        return await Task.Run(() => MakeNewControlFile(sessionID));
      }

      ///<returns>Throws when an exception occurs that forces exit out of the recipe application function. Otherwise, publishes the information to the subscribers so they can handle it according to how it selected the exception.</returns>
      public ControlFileSettings ApplyRecipeToControlFileFilteringColors(int sessionID, int recipeID, ControlFileSettings controlFile, Dictionary<PenColor, ColorUsage> colorsInArtwork)
      {
        // The settings and color map are serialized during this call, before it waits for the
        // reply.
        var asyncResult = Begin_ApplyRecipeToControlFileFilteringColors(null, null, sessionID, recipeID, controlFile, colorsInArtwork);
        return End_ApplyRecipeToControlFileFilteringColors(asyncResult);
      }

      public async Task<ControlFileSettings> ApplyRecipeToControlFileFilteringColorsAsync(int sessionID, int recipeID, ControlFileSettings controlFile, Dictionary<PenColor, ColorUsage> colorsInArtwork)
      {
        // The lambda captures the arguments, so the dictionary and settings are serialized on the
        // pool thread. Changing them before that task writes them changes what is sent.
        return await Task.Run(() => ApplyRecipeToControlFileFilteringColors(sessionID, recipeID, controlFile, colorsInArtwork));
      }

      ///<returns>Throws when an exception occurs that forces exit out of the recipe application function. Otherwise, publishes the information to the subscribers so they can handle it according to how it selected the exception.</returns>
      public ControlFileSettings ApplyRecipeToControlFile(int sessionID, int recipeID, ControlFileSettings controlFile)
      {
        // Shares the decoding rules of recv_ApplyRecipeToControlFile, including the
        // interruptingError throw.
        var asyncResult = Begin_ApplyRecipeToControlFile(null, null, sessionID, recipeID, controlFile);
        return End_ApplyRecipeToControlFile(asyncResult);
      }

      public async Task<ControlFileSettings> ApplyRecipeToControlFileAsync(int sessionID, int recipeID, ControlFileSettings controlFile)
      {
        // An interruptingError from the server is rethrown when the returned task is awaited.
        return await Task.Run(() => ApplyRecipeToControlFile(sessionID, recipeID, controlFile));
      }

      public ControlFileSettings SetMaterialId(int sessionID, int materialID, ControlFileSettings controlFile)
      {
        // The settings returned come from the reply, not from the controlFile argument.
        var asyncResult = Begin_SetMaterialId(null, null, sessionID, materialID, controlFile);
        return End_SetMaterialId(asyncResult);
      }

      public async Task<ControlFileSettings> SetMaterialIdAsync(int sessionID, int materialID, ControlFileSettings controlFile)
      {
        // Runs SetMaterialId on a pool thread; a reply without success surfaces as
        // TApplicationException at the await.
        return await Task.Run(() => SetMaterialId(sessionID, materialID, controlFile));
      }

      ///<returns>Thrown when an error is reported by the engraver but is not recoverable without user changes.</returns>
      public ControlFileSettings PrepareControlFileToRun(int sessionID, ControlFileSettings controlFile, SelectedMachine machine)
      {
        // Blocks through the flush and the reply read; an interruptingError in the reply is thrown
        // from End_PrepareControlFileToRun.
        var asyncResult = Begin_PrepareControlFileToRun(null, null, sessionID, controlFile, machine);
        return End_PrepareControlFileToRun(asyncResult);
      }

      public async Task<ControlFileSettings> PrepareControlFileToRunAsync(int sessionID, ControlFileSettings controlFile, SelectedMachine machine)
      {
        // Each awaiting call occupies one pool thread for the whole round trip.
        return await Task.Run(() => PrepareControlFileToRun(sessionID, controlFile, machine));
      }

      public int CreateRecipeBasedOnControlFile(int sessionID, ControlFileSettings controlFile, string name, List<string> path)
      {
        // Returns the int decoded by recv_CreateRecipeBasedOnControlFile.
        var asyncResult = Begin_CreateRecipeBasedOnControlFile(null, null, sessionID, controlFile, name, path);
        return End_CreateRecipeBasedOnControlFile(asyncResult);
      }

      public async Task<int> CreateRecipeBasedOnControlFileAsync(int sessionID, ControlFileSettings controlFile, string name, List<string> path)
      {
        // The path list is captured by reference and serialized on the pool thread.
        return await Task.Run(() => CreateRecipeBasedOnControlFile(sessionID, controlFile, name, path));
      }

      public List<MasterListEntry> GetMasterList(int sessionID)
      {
        // Returns the decoded list, or throws MissingResult if the reply lacked one.
        var asyncResult = Begin_GetMasterList(null, null, sessionID);
        return End_GetMasterList(asyncResult);
      }

      public async Task<List<MasterListEntry>> GetMasterListAsync(int sessionID)
      {
        // Wraps the blocking GetMasterList; it adds no caching.
        return await Task.Run(() => GetMasterList(sessionID));
      }

      public List<RecipeListItem> GetRecipeList(int sessionID)
      {
        // Uses the same send-then-read sequence as GetMasterList.
        var asyncResult = Begin_GetRecipeList(null, null, sessionID);
        return End_GetRecipeList(asyncResult);
      }

      public async Task<List<RecipeListItem>> GetRecipeListAsync(int sessionID)
      {
        // The list is produced on the pool thread and handed back through the task.
        return await Task.Run(() => GetRecipeList(sessionID));
      }

      public void MoveRecipesToFolder(int sessionID, List<int> recipeIds, List<string> path)
      {
        // Returns once the reply has been drained; an Exception-type reply is thrown from
        // End_MoveRecipesToFolder.
        var asyncResult = Begin_MoveRecipesToFolder(null, null, sessionID, recipeIds, path);
        End_MoveRecipesToFolder(asyncResult);
      }

      public async Task MoveRecipesToFolderAsync(int sessionID, List<int> recipeIds, List<string> path)
      {
        // Completes when the drained reply shows no exception.
        await Task.Run(() => MoveRecipesToFolder(sessionID, recipeIds, path));
      }

      public void RenameFolder(int sessionID, List<string> originalPath, List<string> newPath)
      {
        // Both path lists are serialized before the call waits for the reply.
        var asyncResult = Begin_RenameFolder(null, null, sessionID, originalPath, newPath);
        End_RenameFolder(asyncResult);
      }

      public async Task RenameFolderAsync(int sessionID, List<string> originalPath, List<string> newPath)
      {
        // Exceptions from RenameFolder are rethrown at the await.
        await Task.Run(() => RenameFolder(sessionID, originalPath, newPath));
      }

      public void RenameRecipe(int sessionID, int recipeId, string name)
      {
        // Returns once recv_RenameRecipe has read the full reply.
        var asyncResult = Begin_RenameRecipe(null, null, sessionID, recipeId, name);
        End_RenameRecipe(asyncResult);
      }

      public async Task RenameRecipeAsync(int sessionID, int recipeId, string name)
      {
        // Runs the blocking RenameRecipe on a pool thread.
        await Task.Run(() => RenameRecipe(sessionID, recipeId, name));
      }

      public int GetDefaultRecipeId(int sessionID, int materialID)
      {
        // Returns the int decoded by recv_GetDefaultRecipeId, with zero treated as a valid result.
        var asyncResult = Begin_GetDefaultRecipeId(null, null, sessionID, materialID);
        return End_GetDefaultRecipeId(asyncResult);
      }

      public async Task<int> GetDefaultRecipeIdAsync(int sessionID, int materialID)
      {
        // A missing result raises TApplicationException at the await rather than completing with
        // zero.
        return await Task.Run(() => GetDefaultRecipeId(sessionID, materialID));
      }

      public string GetMaterialName(int sessionID, int materialID)
      {
        // Returns the decoded string, or throws MissingResult when the field is absent.
        var asyncResult = Begin_GetMaterialName(null, null, sessionID, materialID);
        return End_GetMaterialName(asyncResult);
      }

      public async Task<string> GetMaterialNameAsync(int sessionID, int materialID)
      {
        // Like every Async method here, this only wraps the blocking call in Task.Run and adds no
        // separate asynchronous I/O.
        return await Task.Run(() => GetMaterialName(sessionID, materialID));
      }
      #endregion
    }
  }
}
