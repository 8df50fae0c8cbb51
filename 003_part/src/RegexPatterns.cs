/*
 * Capture, non-greedily, the text inside [H...] and [L...] tags.
 */
using System.Text.RegularExpressions;

public static class RegexPatterns
{
    private static readonly Regex kHappinessRegex = new Regex(@"\[H(.*?)\]");
    private static readonly Regex kLevelRegex = new Regex(@"\[L(.*?)\]");
}
