// Stand-in for the Thrift runtime (the old synchronous C# library): the set type of Thrift `set` fields.
using System.Collections.Generic;

namespace Thrift.Collections
{
  public class THashSet<T> : HashSet<T>
  {
  }
}
