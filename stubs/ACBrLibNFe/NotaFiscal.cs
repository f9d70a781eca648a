// Stand-in for the native ACBrLib NF-e library (not the real library): the document model's INI form.
// ToString writes every group the project filled as an INI section ([Emitente], [Produto001],
// [ICMS001], ...) with one Key=Value line per field; Load reads such a text back into the model.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;

namespace ACBrLib.NFe
{
    public partial class NotaFiscal
    {
        public override string ToString()
        {
            var sb = new StringBuilder();
            foreach (var p in Propriedades(GetType())) Escrever(sb, p.Name, string.Empty, p.GetValue(this, null), p.PropertyType);
            return sb.ToString();
        }

        private static IEnumerable<PropertyInfo> Propriedades(Type t) => t.GetProperties().Where(p => p.CanRead && p.GetIndexParameters().Length == 0);

        private static bool Simples(Type t) => t == typeof(string) || t.IsPrimitive || t.IsEnum || t == typeof(decimal) || t == typeof(DateTime) || Nullable.GetUnderlyingType(t) != null;

        private static string Texto(object v)
        {
            if (v == null) return string.Empty;
            if (v is Enum) return Convert.ToInt32(v).ToString(CultureInfo.InvariantCulture);
            if (v is DateTime d) return d.ToString("yyyy-MM-ddTHH:mm:sszzz", CultureInfo.InvariantCulture);
            if (v is bool b) return b ? "1" : "0";
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        private static void Escrever(StringBuilder sb, string nome, string sufixo, object valor, Type tipo)
        {
            if (valor == null || Simples(tipo)) return;
            if (valor is IList lista)
            {
                for (int i = 0; i < lista.Count; i++)
                    Escrever(sb, nome, (i + 1).ToString("000"), lista[i], lista[i]?.GetType());
                return;
            }
            var props = Propriedades(tipo).ToList();
            sb.AppendLine("[" + nome + sufixo + "]");
            foreach (var p in props.Where(p => Simples(p.PropertyType)))
                sb.AppendLine(p.Name + "=" + Texto(p.GetValue(valor, null)));
            foreach (var p in props.Where(p => !Simples(p.PropertyType)))
                Escrever(sb, p.Name, sufixo, p.GetValue(valor, null), p.PropertyType);
        }

        public static NotaFiscal Load(string ini)
        {
            var secoes = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> atual = null;
            foreach (var bruta in (ini ?? string.Empty).Split('\n'))
            {
                var linha = bruta.Trim();
                if (linha.StartsWith("[") && linha.EndsWith("]")) secoes[linha.Trim('[', ']')] = atual = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                else if (atual != null && linha.Contains("=")) atual[linha.Substring(0, linha.IndexOf('='))] = linha.Substring(linha.IndexOf('=') + 1);
            }
            var nota = new NotaFiscal();
            foreach (var p in Propriedades(typeof(NotaFiscal))) Ler(secoes, p.Name, string.Empty, nota, p);
            return nota;
        }

        private static void Ler(Dictionary<string, Dictionary<string, string>> secoes, string nome, string sufixo, object dono, PropertyInfo p)
        {
            var valor = p.GetValue(dono, null);
            if (valor == null || Simples(p.PropertyType)) return;
            if (valor is IList lista)
            {
                var tipoItem = p.PropertyType.GetGenericArguments().FirstOrDefault();
                if (tipoItem == null) return;
                for (int i = 1; secoes.ContainsKey(nome + i.ToString("000")); i++)
                {
                    var item = Activator.CreateInstance(tipoItem);
                    Preencher(secoes, nome, i.ToString("000"), item);
                    lista.Add(item);
                }
                return;
            }
            Preencher(secoes, nome, sufixo, valor);
        }

        private static void Preencher(Dictionary<string, Dictionary<string, string>> secoes, string nome, string sufixo, object alvo)
        {
            if (secoes.TryGetValue(nome + sufixo, out var campos))
                foreach (var p in Propriedades(alvo.GetType()).Where(p => p.CanWrite && Simples(p.PropertyType)))
                    if (campos.TryGetValue(p.Name, out var texto) && texto.Length > 0) p.SetValue(alvo, Converter(texto, p.PropertyType), null);
            foreach (var p in Propriedades(alvo.GetType()).Where(p => !Simples(p.PropertyType)))
                Ler(secoes, p.Name, sufixo, alvo, p);
        }

        private static object Converter(string texto, Type tipo)
        {
            tipo = Nullable.GetUnderlyingType(tipo) ?? tipo;
            if (tipo.IsEnum) return Enum.ToObject(tipo, int.Parse(texto, CultureInfo.InvariantCulture));
            if (tipo == typeof(DateTime)) return DateTime.Parse(texto, CultureInfo.InvariantCulture);
            if (tipo == typeof(bool)) return texto == "1";
            return Convert.ChangeType(texto, tipo, CultureInfo.InvariantCulture);
        }
    }
}
