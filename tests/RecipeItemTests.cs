/*
 * Checks that RecipeItem joins a folder and a name into its Path without changing the folder list,
 * and keeps a path given alone as that very list.
 */
using System.Collections.Generic;
using PELVEBEX.RemoteControl;
using Xunit;

namespace Backend.Tests
{
    public class RecipeItemTests
    {
        [Fact]
        public void FolderAndNameGivePathAndLeaveTheFolderAlone_PathIsKeptAsGiven()
        {
            var folder = new List<string> { "Wood", "Birch" };
            var item = new RecipeItem(7, folder, "3mm");
            Assert.Equal(new[] { "Wood", "Birch", "3mm" }, item.Path);
            Assert.Equal(new[] { "Wood", "Birch" }, folder);
            Assert.Equal(7, item.Id);

            var path = new List<string> { "Acrylic" };
            var kept = new RecipeItem(8, path);
            path.Add("Cast");
            // Same shows the list is held by reference, so the later Add appears in Path.
            Assert.Same(path, kept.Path);
        }
    }
}
