/*
 * Declares the fourteen Materials operations in three forms: blocking methods, Task-returning
 * methods, and an interface that joins both and adds a Begin/End pair for each operation in the
 * IAsyncResult pattern. Every operation but ValidateApiVersion takes a session ID as its first
 * argument. Five operations return ControlFileSettings, and the rest return ids, names, lists or
 * nothing. A type that implements Iface must supply all three forms of every operation.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PELVEBEX.Materials
{
  internal partial class Materials
  {
    /// <summary>
    /// Blocking signatures, each returning its result directly.
    /// </summary>
    public interface ISync
    {
      void ValidateApiVersion(ApiVersion apiVersion);

      ControlFileSettings MakeNewControlFile(int sessionID);

      /// <summary>
      /// Takes the same inputs as ApplyRecipeToControlFile, plus a map from each pen color to its
      /// usage as supplied by the caller.
      /// </summary>
      ControlFileSettings ApplyRecipeToControlFileFilteringColors(int sessionID, int recipeID, ControlFileSettings controlFile, Dictionary<PenColor, ColorUsage> colorsInArtwork);

      ControlFileSettings ApplyRecipeToControlFile(int sessionID, int recipeID, ControlFileSettings controlFile);

      ControlFileSettings SetMaterialId(int sessionID, int materialID, ControlFileSettings controlFile);

      ControlFileSettings PrepareControlFileToRun(int sessionID, ControlFileSettings controlFile, SelectedMachine machine);

      /// <summary>
      /// The folder is given as a list of path segments, and the method returns an int.
      /// </summary>
      int CreateRecipeBasedOnControlFile(int sessionID, ControlFileSettings controlFile, string name, List<string> path);

      List<MasterListEntry> GetMasterList(int sessionID);

      List<RecipeListItem> GetRecipeList(int sessionID);

      /// <summary>
      /// Takes many recipe IDs but a single target path; RenameFolder below uses segment lists for
      /// both the old path and the new one.
      /// </summary>
      void MoveRecipesToFolder(int sessionID, List<int> recipeIds, List<string> path);

      void RenameFolder(int sessionID, List<string> originalPath, List<string> newPath);

      void RenameRecipe(int sessionID, int recipeId, string name);

      int GetDefaultRecipeId(int sessionID, int materialID);

      string GetMaterialName(int sessionID, int materialID);
    }

    /// <summary>
    /// Task-based twins of ISync: the same names with an Async suffix and the same parameters, with
    /// the blocking return type wrapped in Task, or a bare Task where the blocking method returns
    /// void.
    /// </summary>
    public interface IAsync
    {
      Task ValidateApiVersionAsync(ApiVersion apiVersion);

      Task<ControlFileSettings> MakeNewControlFileAsync(int sessionID);

      Task<ControlFileSettings> ApplyRecipeToControlFileFilteringColorsAsync(int sessionID, int recipeID, ControlFileSettings controlFile, Dictionary<PenColor, ColorUsage> colorsInArtwork);

      Task<ControlFileSettings> ApplyRecipeToControlFileAsync(int sessionID, int recipeID, ControlFileSettings controlFile);

      Task<ControlFileSettings> SetMaterialIdAsync(int sessionID, int materialID, ControlFileSettings controlFile);

      Task<ControlFileSettings> PrepareControlFileToRunAsync(int sessionID, ControlFileSettings controlFile, SelectedMachine machine);

      Task<int> CreateRecipeBasedOnControlFileAsync(int sessionID, ControlFileSettings controlFile, string name, List<string> path);

      Task<List<MasterListEntry>> GetMasterListAsync(int sessionID);

      Task<List<RecipeListItem>> GetRecipeListAsync(int sessionID);

      Task MoveRecipesToFolderAsync(int sessionID, List<int> recipeIds, List<string> path);

      Task RenameFolderAsync(int sessionID, List<string> originalPath, List<string> newPath);

      Task RenameRecipeAsync(int sessionID, int recipeId, string name);

      Task<int> GetDefaultRecipeIdAsync(int sessionID, int materialID);

      Task<string> GetMaterialNameAsync(int sessionID, int materialID);
    }

    /// <summary>
    /// Joins both forms and adds a Begin/End pair for each operation; each Begin_ takes an
    /// AsyncCallback and a state object ahead of the operation's own arguments.
    /// </summary>
    public interface Iface : ISync, IAsync
    {
      /// <summary>
      /// The IAsyncResult returned here is what the matching End_ call expects.
      /// </summary>
      IAsyncResult Begin_ValidateApiVersion(AsyncCallback callback, object state, ApiVersion apiVersion);

      /// <summary>
      /// Each End_ method returns the same type as its blocking counterpart, which is void here
      /// because ValidateApiVersion returns nothing.
      /// </summary>
      void End_ValidateApiVersion(IAsyncResult asyncResult);

      IAsyncResult Begin_MakeNewControlFile(AsyncCallback callback, object state, int sessionID);

      ControlFileSettings End_MakeNewControlFile(IAsyncResult asyncResult);

      IAsyncResult Begin_ApplyRecipeToControlFileFilteringColors(AsyncCallback callback, object state, int sessionID, int recipeID, ControlFileSettings controlFile, Dictionary<PenColor, ColorUsage> colorsInArtwork);

      ControlFileSettings End_ApplyRecipeToControlFileFilteringColors(IAsyncResult asyncResult);

      IAsyncResult Begin_ApplyRecipeToControlFile(AsyncCallback callback, object state, int sessionID, int recipeID, ControlFileSettings controlFile);

      ControlFileSettings End_ApplyRecipeToControlFile(IAsyncResult asyncResult);

      IAsyncResult Begin_SetMaterialId(AsyncCallback callback, object state, int sessionID, int materialID, ControlFileSettings controlFile);

      ControlFileSettings End_SetMaterialId(IAsyncResult asyncResult);

      IAsyncResult Begin_PrepareControlFileToRun(AsyncCallback callback, object state, int sessionID, ControlFileSettings controlFile, SelectedMachine machine);

      ControlFileSettings End_PrepareControlFileToRun(IAsyncResult asyncResult);

      IAsyncResult Begin_CreateRecipeBasedOnControlFile(AsyncCallback callback, object state, int sessionID, ControlFileSettings controlFile, string name, List<string> path);

      int End_CreateRecipeBasedOnControlFile(IAsyncResult asyncResult);

      IAsyncResult Begin_GetMasterList(AsyncCallback callback, object state, int sessionID);

      List<MasterListEntry> End_GetMasterList(IAsyncResult asyncResult);

      IAsyncResult Begin_GetRecipeList(AsyncCallback callback, object state, int sessionID);

      List<RecipeListItem> End_GetRecipeList(IAsyncResult asyncResult);

      IAsyncResult Begin_MoveRecipesToFolder(AsyncCallback callback, object state, int sessionID, List<int> recipeIds, List<string> path);

      void End_MoveRecipesToFolder(IAsyncResult asyncResult);

      IAsyncResult Begin_RenameFolder(AsyncCallback callback, object state, int sessionID, List<string> originalPath, List<string> newPath);

      void End_RenameFolder(IAsyncResult asyncResult);

      IAsyncResult Begin_RenameRecipe(AsyncCallback callback, object state, int sessionID, int recipeId, string name);

      void End_RenameRecipe(IAsyncResult asyncResult);

      IAsyncResult Begin_GetDefaultRecipeId(AsyncCallback callback, object state, int sessionID, int materialID);

      int End_GetDefaultRecipeId(IAsyncResult asyncResult);

      IAsyncResult Begin_GetMaterialName(AsyncCallback callback, object state, int sessionID, int materialID);

      string End_GetMaterialName(IAsyncResult asyncResult);
    }
  }
}
