// Stand-in for the UnityScript runtime.
using System;
using System.Collections.Generic;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static object Coerce(object value, Type toType)
        {
            return toType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, toType);
        }

        public static string op_Addition(string left, string right)
        {
            return left + right;
        }
    }
}

namespace UnityScript.Lang
{
    public class Array : List<object>
    {
        public int length => this.Count;
    }

    public static class Extensions
    {
        public static int get_length(System.Array array)
        {
            return array.Length;
        }
    }
}
