// Stand-in for the program's own hidden string table, which is not part of this source.
// Each method returns the placeholder "TextN" for its index; the texts themselves are not decoded or written out.
// Four keep the form their callers need: GetText9 is the empty string, GetText33 the directory separator,
// GetText8 the settings file's name after a directory separator, and GetText263 ends in a space.
namespace StringData
{
    using System.IO;

    public static class StringTable
    {
        public static string GetText8() { return Path.DirectorySeparatorChar + "Text8"; }
        public static string GetText9() { return ""; }
        public static string GetText23() { return "Text23"; }
        public static string GetText33() { return Path.DirectorySeparatorChar.ToString(); }
        public static string GetText87() { return "Text87"; }
        public static string GetText121() { return "Text121"; }
        public static string GetText212() { return "Text212"; }
        public static string GetText234() { return "Text234"; }
        public static string GetText235() { return "Text235"; }
        public static string GetText236() { return "Text236"; }
        public static string GetText237() { return "Text237"; }
        public static string GetText238() { return "Text238"; }
        public static string GetText239() { return "Text239"; }
        public static string GetText240() { return "Text240"; }
        public static string GetText241() { return "Text241"; }
        public static string GetText242() { return "Text242"; }
        public static string GetText243() { return "Text243"; }
        public static string GetText244() { return "Text244"; }
        public static string GetText245() { return "Text245"; }
        public static string GetText246() { return "Text246"; }
        public static string GetText247() { return "Text247"; }
        public static string GetText248() { return "Text248"; }
        public static string GetText249() { return "Text249"; }
        public static string GetText250() { return "Text250"; }
        public static string GetText251() { return "Text251"; }
        public static string GetText252() { return "Text252"; }
        public static string GetText253() { return "Text253"; }
        public static string GetText254() { return "Text254"; }
        public static string GetText255() { return "Text255"; }
        public static string GetText256() { return "Text256"; }
        public static string GetText257() { return "Text257"; }
        public static string GetText258() { return "Text258"; }
        public static string GetText259() { return "Text259"; }
        public static string GetText260() { return "Text260"; }
        public static string GetText261() { return "Text261"; }
        public static string GetText262() { return "Text262"; }
        public static string GetText263() { return "Text263 "; }
        public static string GetText264() { return "Text264"; }
        public static string GetText265() { return "Text265"; }
        public static string GetText266() { return "Text266"; }
    }
}
