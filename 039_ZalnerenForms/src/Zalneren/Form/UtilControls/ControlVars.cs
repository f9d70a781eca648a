/*
 * Holds a fixed list of five variable names, filled once by the static constructor and handed out
 * by GetVars. GetValue and GetDisplay take those names, but their switches have only a default
 * branch, so each returns null for every key.
 */
using System;
using System.Collections.Generic;
using Zalneren.BLL;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Util;
using System.Data.SqlClient;
using System.Collections;
using System.Data.Common;
namespace Zalneren.Form.UtilControls
{
    public class ControlVars
    {

        private const string V_USUARIO = "V_USUARIO";
        private const string V_EXERCICIO = "V_EXERCICIO";
        private const string V_UNIDADEORCAMENTAL = "V_UNIDADEORCAMENTAL";
        private const string V_EMPRESA = "V_EMPRESA";
        private const string V_FILIAL = "V_FILIAL";
        private static IList<string> vars;

        static ControlVars()
        {
            vars = new List<string>();
            vars.Add(V_USUARIO);
            vars.Add(V_EXERCICIO);
            vars.Add(V_UNIDADEORCAMENTAL);
            vars.Add(V_EMPRESA);
            vars.Add(V_FILIAL);
        }

        /// <summary>
        /// Returns the shared list instance itself, so an entry added by one caller is seen by all
        /// later callers.
        /// </summary>
        public static IList<string> GetVars()
        {
            return vars;
        }

        public static object GetValue(string key)
        {
            switch (key)
            {
                default:
                    return null;
            }
        }

        public static Object GetDisplay(string key)
        {
            switch (key)
            {
                default:
                    return null;
            }
        }

    }
}
