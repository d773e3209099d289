// Stand-in for the Boo runtime helper that converted UnityScript calls: only string addition.
namespace Boo.Lang.Runtime {
    public static class RuntimeServices {
        public static string op_Addition(string a, string b) { return a + b; }
    }
}
