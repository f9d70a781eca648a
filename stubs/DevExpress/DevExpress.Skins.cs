// Stand-in for DevExpress.Skins, written from the project's calls (not the vendor's code).
// Keeps the list of registered skin names; nothing is painted.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace DevExpress.Skins
{
    public partial class SkinContainer
    {
        public SkinContainer(string skinName) { SkinName = skinName; }
        public string SkinName { get; private set; }
    }

    public partial class SkinContainerCollection : List<SkinContainer> { }

    public partial class SkinManager
    {
        static readonly SkinManager defaultManager = new SkinManager();
        public static SkinManager Default { get { return defaultManager; } }
        public static void EnableFormSkins() { FormSkinsEnabled = true; }
        public static bool FormSkinsEnabled { get; private set; }

        readonly SkinContainerCollection skins = new SkinContainerCollection();
        public SkinContainerCollection Skins { get { return skins; } }

        /// <summary>Registers the skins an assembly describes: each public string[] property named SkinInfo* of its
        /// classes in DevExpress.UserSkins holds the name first.</summary>
        public void RegisterAssembly(Assembly assembly)
        {
            if (assembly == null) return;
            foreach (Type t in assembly.GetTypes())
            {
                if (t.Namespace != "DevExpress.UserSkins" || t.GetConstructor(Type.EmptyTypes) == null) continue;
                object o = Activator.CreateInstance(t);
                foreach (PropertyInfo p in t.GetProperties())
                    if (p.Name.StartsWith("SkinInfo") && p.PropertyType == typeof(string[]))
                    {
                        var info = (string[])p.GetValue(o, null);
                        if (info != null && info.Length > 0) RegisterSkin(info[0]);
                    }
            }
        }

        internal void RegisterSkin(string name)
        {
            if (!skins.Exists(s => s.SkinName == name)) skins.Add(new SkinContainer(name));
        }
    }
}
