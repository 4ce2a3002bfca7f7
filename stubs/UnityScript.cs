// Stand-in for the two UnityScript runtime helpers that the scripts in src/ call (Boo.Lang is not
// served by NuGet): array length and the '+' of a text and a value.
using System;

namespace UnityScript.Lang
{
    public static class Extensions
    {
        public static int get_length(Array array) => array.Length;
    }
}

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static string op_Addition(object lhs, object rhs) => $"{lhs}{rhs}";
    }
}
