// Stand-in for the UnityScript runtime.
using System.Collections.Generic;

namespace UnityScript.Lang
{
    public class Array : List<object>
    {
        public int length => this.Count;
    }
}
