// A stand-in for the obfuscator's string table. It decodes nothing: DecryptString hands back the
// text it is given, so the hidden strings (guard messages, relic quality names) stay hidden.
public static class StringDecryptor
{
    public static string DecryptString(string text, int id)
    {
        return text;
    }
}
