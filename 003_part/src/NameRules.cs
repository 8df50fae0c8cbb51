/*
 * Nickname rules: a regex built once from a pattern returned by StringDecryptor, plus length
 * bounds of 4 and 12.
 */
using System.Text.RegularExpressions;
using Dalnolio.Pokemon.ServerClientShared.Definations;

public class NameRules
{
    private static readonly Regex NicknameRegex = new Regex(StringDecryptor.DecryptString(" [\r\n\t]", 62390));
    private const byte MaxNicknameLength = 12;
    private const byte MinNicknameLength = 4;
}
