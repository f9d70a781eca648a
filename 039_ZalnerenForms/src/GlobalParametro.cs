/*
 * Keeps a process-wide list of key/value parameters in memory and stores it as an XML file in a
 * folder under the user's application data. The static constructor sets the folder and file name
 * and creates the folder, so Path and FileName are ready before any other call. Load replaces the
 * list with the file's content and Save writes the list back, both through XmlSerializer. GetValue
 * and SetValue search the list by key, and Clear empties it without touching the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace Zalneren.Forms
{
    public static class GlobalParametro
    {
        private static string path;
        private static string fileName;
        private static List<ValueParam> parametros;

        public static System.Windows.Forms.Form TelaInicial { get; set; }

        static GlobalParametro()
        {
            parametros = new List<ValueParam>();
            // The folder and the file path in Load and Save are joined with a backslash, so the
            // layout is Windows-style.
            path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\ERP_TRADE";

            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);

            fileName = "ParametrosLocais.xml";
        }

        public static string Path
        {
            get { return path; }
            set { path = value; }
        }

        public static string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        public static object GetValue(string key)
        {
            // A linear scan that returns the first match, so GetValue returns null both for a
            // missing key and for a key stored with a null value.
            foreach (ValueParam valueParam in parametros)
            {
                if (valueParam.Key == key)
                    return valueParam.Value;
            }

            return null;
        }

        public static bool GetValueToBool(string key)
        {
            object value = GetValue(key);
            if (value != null)
                return (bool)value;
            else
                return false;
        }

        public static string GetValueToString(string key)
        {
            object value = GetValue(key);
            if (value != null)
                return value.ToString();
            else
                return "";
        }

        public static void SetValue(string key, object value)
        {
            ValueParam valueParam = null;

            // The loop does not stop at the first match, so if the loaded list holds the same key
            // twice, every copy gets the new value.
            foreach (ValueParam _valueParam in parametros)
            {
                if (_valueParam.Key == key)
                {
                    valueParam = _valueParam;
                    valueParam.Value = value;
                }
            }

            if (valueParam == null)
                parametros.Add(new ValueParam { Key = key, Value = value });

        }

        public static void Load()
        {
            string file = path + "\\" + fileName;
            try
            {
                if (File.Exists(file))
                    parametros = (List<ValueParam>)DeserializeObject(file, typeof(List<ValueParam>));
            }
            catch
            {
                // An unreadable or malformed file is deleted, so the next Load finds no file and
                // keeps the in-memory list.
                if (File.Exists(file))
                    File.Delete(file);
            }
        }

        public static void Save()
        {
            string file = path + "\\" + fileName;
            try
            {
                SerializeObject(file, parametros);
            }
            catch
            {
                // When writing fails, for example because a value's type cannot be written by
                // XmlSerializer through an object property, the partly written file is removed.
                if (File.Exists(file))
                    File.Delete(file);
            }
        }

        public static void Clear()
        {
            parametros.Clear();
        }


        private static object DeserializeObject(string filexml, Type type)
        {
            // The reader is closed in the finally block, so the file is released even when
            // Deserialize throws.
            TextReader tx = new StreamReader(filexml);
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(type);
                return xmlSerializer.Deserialize(tx);
            }
            finally
            {
                tx.Close();
            }
        }

        private static bool SerializeObject(string filexml, object obj)
        {
            TextWriter tx = new StreamWriter(filexml);
            try
            {
                XmlSerializer xmlSerializer = new XmlSerializer(obj.GetType());
                xmlSerializer.Serialize(tx, obj);
                tx.Close();
                return true;
            }
            finally
            {
                tx.Close();
            }
        }
    }

    [Serializable]
    public class ValueParam
    {
        private string key;
        private object value;

        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        public object Value
        {
            get { return value; }
            set { this.value = value; }
        }
    }
}
