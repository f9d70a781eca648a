/*
 * Reads and writes INI entries through the kernel32 private-profile functions. Every call uses the
 * path given to the constructor, and the field is public, so changing it redirects later calls.
 * Reads go through a 255-character buffer, so longer values come back truncated. The native return
 * codes are not checked.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace Zalneren.Component.Infra.Util
{
    public class IniFile
    {
        public string path;

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key,
            string val, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key,
            string def, StringBuilder retVal, int size, string filePath);

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        public void IniWriteValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, path);
        }

        public string IniReadValue(string Section, string Key, string ValueDefault)
        {
            StringBuilder temp = new StringBuilder(255);
            // The native default is an empty string, so a key that exists with an empty value is
            // treated as missing and ValueDefault is returned.
            int i = GetPrivateProfileString(Section, Key, "", temp, 255, path);

            if (temp.ToString() != "")
                return temp.ToString();
            return ValueDefault;
        }

        public string IniReadValue(string Section, string Key)
        {
            StringBuilder temp = new StringBuilder(255);
            int i = GetPrivateProfileString(Section, Key, "", temp, 255, path);
            // A missing key yields an empty string, not null.
            return temp.ToString();
        }
    }
}
