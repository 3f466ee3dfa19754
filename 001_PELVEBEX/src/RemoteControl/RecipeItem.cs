/*
 * Pairs an Id with a path list, either built from a folder plus name or taken directly.
 */
using System.Collections.Generic;
using System.Linq;

namespace PELVEBEX.RemoteControl
{
    public class RecipeItem
    {
        public RecipeItem(int id, List<string> folder, string name)
        {
            Id = id;
            // Builds a new list, so folder is untouched; folder ["A","B"] with name "C" gives Path
            // ["A","B","C"].
            Path = folder.Concat(new[] { name }).ToList();
        }

        public RecipeItem(int id, List<string> path)
        {
            Id = id;
            // Keeps the caller's list itself, not a copy.
            Path = path;
        }

        public int Id { get; set; }
        public List<string> Path { get; set; }
    }
}
