/*
 * Build-wide compile-time settings: a beta flag and date, a branch build label, and a component
 * version.
 */
namespace Quest.Toad
{
    internal static class ToadWideConstants
    {
        internal const bool IsBeta = false;
        internal const long BetaDate = 0;
        internal const string BranchBuild = "360";
        internal const string DevExpressVersion = "v18.2";
    }
}
