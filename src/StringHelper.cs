/*
 * Cuts strings without throwing: Left and Right give the whole string when it is shorter than n,
 * GetBetween gives "" when a marker is missing.
 */
namespace Obsalin;

public static class StringHelper
{
    public static string Left(string s, int n) => s.Length <= n ? s : s.Substring(0, n);

    public static string Right(string s, int n) => s.Length <= n ? s : s.Substring(s.Length - n);

    public static string GetBetween(string s, string start, string end)
    {
        var from = s.IndexOf(start);
        if (from < 0) return "";
        from += start.Length;
        var to = s.IndexOf(end, from);
        return to < 0 ? "" : s.Substring(from, to - from);
    }
}
