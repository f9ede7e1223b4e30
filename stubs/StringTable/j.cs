// Stand-in for the obfuscator's string table `j`, which is not in the source. It decodes nothing:
// hn(int) gives back the number it is given, as text. So the code that reads its texts, resource
// names, font and control names through it builds; the dialogs then stop on resources that have
// no such names.
internal static class j
{
    internal static string hn(int id)
    {
        return id.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
