using System;
using Microsoft.Win32;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Util
{
    /// <summary>
    /// Reads and writes values under one key of the current user's registry (missing from the first
    /// commit; members from FormMain's calls, which set the embedded browser's emulation mode).
    /// </summary>
    public class ModifyRegistry
    {
        public bool ShowError { get; set; }
        public string SubKey { get; set; }
        public RegistryKey BaseRegistryKey { get; set; } = Registry.CurrentUser;

        public object Read(string keyName)
        {
            try
            {
                using (RegistryKey sk = BaseRegistryKey.OpenSubKey(SubKey))
                    return sk == null ? null : sk.GetValue(keyName);
            }
            catch (Exception e)
            {
                MostrarErro(e, "Lendo o registro " + keyName);
                return null;
            }
        }

        public bool Write(string keyName, object value)
        {
            try
            {
                using (RegistryKey sk = BaseRegistryKey.CreateSubKey(SubKey))
                    sk.SetValue(keyName, value);
                return true;
            }
            catch (Exception e)
            {
                MostrarErro(e, "Gravando o registro " + keyName);
                return false;
            }
        }

        private void MostrarErro(Exception e, string titulo)
        {
            if (ShowError)
                ControlMessage.ShowMessageError(titulo + "\n" + e.Message);
        }
    }
}
