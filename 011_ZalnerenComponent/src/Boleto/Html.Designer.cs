namespace Zalneren.Component.Boleto {
    /// <summary>
    ///   Uma classe de recurso de tipo de alta rigidez, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Html {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Html() {
        }
        
        /// <summary>
        ///   Retorna a instância de ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Zalneren.Component.Boleto.Html", typeof(Html).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos que usam essa classe de recursos de tipo de alta rigidez.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap barra {
            get {
                object obj = ResourceManager.GetObject("barra", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap barrainterna {
            get {
                object obj = ResourceManager.GetObject("barrainterna", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string CabecalhoTabelaDemonstrativo {
            get {
                return ResourceManager.GetString("CabecalhoTabelaDemonstrativo", resourceCulture);
            }
        }
        
        internal static string Carne {
            get {
                return ResourceManager.GetString("Carne", resourceCulture);
            }
        }
        
        internal static string ComprovanteEntrega1 {
            get {
                return ResourceManager.GetString("ComprovanteEntrega1", resourceCulture);
            }
        }
        
        internal static string ComprovanteEntrega2 {
            get {
                return ResourceManager.GetString("ComprovanteEntrega2", resourceCulture);
            }
        }
        
        internal static string ComprovanteEntrega3 {
            get {
                return ResourceManager.GetString("ComprovanteEntrega3", resourceCulture);
            }
        }
        
        internal static string ComprovanteEntrega4 {
            get {
                return ResourceManager.GetString("ComprovanteEntrega4", resourceCulture);
            }
        }
        
        internal static string ComprovanteEntrega5 {
            get {
                return ResourceManager.GetString("ComprovanteEntrega5", resourceCulture);
            }
        }
        
        internal static string ComprovanteEntrega6 {
            get {
                return ResourceManager.GetString("ComprovanteEntrega6", resourceCulture);
            }
        }
        
        internal static string ComprovanteEntrega7 {
            get {
                return ResourceManager.GetString("ComprovanteEntrega7", resourceCulture);
            }
        }
        
        internal static string ComprovanteEntrega71 {
            get {
                return ResourceManager.GetString("ComprovanteEntrega71", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap corte {
            get {
                object obj = ResourceManager.GetObject("corte", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string GrupoDemonstrativo {
            get {
                return ResourceManager.GetString("GrupoDemonstrativo", resourceCulture);
            }
        }
        
        internal static string Instrucoes {
            get {
                return ResourceManager.GetString("Instrucoes", resourceCulture);
            }
        }
        
        internal static System.Drawing.Bitmap ponto {
            get {
                object obj = ResourceManager.GetObject("ponto", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string ReciboCedenteParte0 {
            get {
                return ResourceManager.GetString("ReciboCedenteParte0", resourceCulture);
            }
        }
        
        internal static string ReciboCedenteParte1 {
            get {
                return ResourceManager.GetString("ReciboCedenteParte1", resourceCulture);
            }
        }
        
        internal static string ReciboCedenteParte10 {
            get {
                return ResourceManager.GetString("ReciboCedenteParte10", resourceCulture);
            }
        }
        
        internal static string ReciboCedenteParte11 {
            get {
                return ResourceManager.GetString("ReciboCedenteParte11", resourceCulture);
            }
        }
        
        internal static string ReciboCedenteParte12 {
            get {
                return ResourceManager.GetString("ReciboCedenteParte12", resourceCulture);
            }
        }
        
        internal static string ReciboCedenteParte2 {
            get {
                return ResourceManager.GetString("ReciboCedenteParte2", resourceCulture);
            }
        }
        
        internal static string ReciboCedenteParte3 {
            get {
                return ResourceManager.GetString("ReciboCedenteParte3", resourceCulture);
            }
        }
        
        internal static string ReciboCedenteParte4 {
            get {
                return ResourceManager.GetString("ReciboCedenteParte4", resourceCulture);
            }
        }
        
        internal static string ReciboCedenteParte5 {
            get {
                return ResourceManager.GetString("ReciboCedenteParte5", resourceCulture);
            }
        }
        
        internal static string ReciboCedenteParte6 {
            get {
                return ResourceManager.GetString("ReciboCedenteParte6", resourceCulture);
            }
        }
        
        internal static string ReciboCedenteReduzidoParte6 {
            get {
                return ResourceManager.GetString("ReciboCedenteReduzidoParte6", resourceCulture);
            }
        }
        
        internal static string ReciboCedenteParte7 {
            get {
                return ResourceManager.GetString("ReciboCedenteParte7", resourceCulture);
            }
        }
        
        internal static string ReciboCedenteParte8 {
            get {
                return ResourceManager.GetString("ReciboCedenteParte8", resourceCulture);
            }
        }
        
        internal static string ReciboCedenteParte9 {
            get {
                return ResourceManager.GetString("ReciboCedenteParte9", resourceCulture);
            }
        }
        
        internal static string ReciboCedenteRelatorioValores {
            get {
                return ResourceManager.GetString("ReciboCedenteRelatorioValores", resourceCulture);
            }
        }
        
        internal static string ReciboSacadoParte1 {
            get {
                return ResourceManager.GetString("ReciboSacadoParte1", resourceCulture);
            }
        }
        
        internal static string ReciboSacadoReduzidoParte1 {
            get {
                return ResourceManager.GetString("ReciboSacadoReduzidoParte1", resourceCulture);
            }
        }
        
        internal static string ReciboSacadoParte10 {
            get {
                return ResourceManager.GetString("ReciboSacadoParte10", resourceCulture);
            }
        }
        
        internal static string ReciboSacadoReduzidoParte10 {
            get {
                return ResourceManager.GetString("ReciboSacadoReduzidoParte10", resourceCulture);
            }
        }
        
        internal static string ReciboSacadoParte2 {
            get {
                return ResourceManager.GetString("ReciboSacadoParte2", resourceCulture);
            }
        }
        
        internal static string ReciboSacadoParte3 {
            get {
                return ResourceManager.GetString("ReciboSacadoParte3", resourceCulture);
            }
        }
        
        internal static string ReciboSacadoParte4 {
            get {
                return ResourceManager.GetString("ReciboSacadoParte4", resourceCulture);
            }
        }
        
        internal static string ReciboSacadoReduzidoParte4 {
            get {
                return ResourceManager.GetString("ReciboSacadoReduzidoParte4", resourceCulture);
            }
        }
        
        internal static string ReciboSacadoParte5 {
            get {
                return ResourceManager.GetString("ReciboSacadoParte5", resourceCulture);
            }
        }
        
        internal static string ReciboSacadoParte6 {
            get {
                return ResourceManager.GetString("ReciboSacadoParte6", resourceCulture);
            }
        }
        
        internal static string ReciboSacadoReduzidoParte6 {
            get {
                return ResourceManager.GetString("ReciboSacadoReduzidoParte6", resourceCulture);
            }
        }
        
        internal static string ReciboSacadoParte7 {
            get {
                return ResourceManager.GetString("ReciboSacadoParte7", resourceCulture);
            }
        }
        
        internal static string ReciboSacadoReduzidoParte7 {
            get {
                return ResourceManager.GetString("ReciboSacadoReduzidoParte7", resourceCulture);
            }
        }
        
        internal static string ReciboSacadoParte8 {
            get {
                return ResourceManager.GetString("ReciboSacadoParte8", resourceCulture);
            }
        }
        
        internal static string TotalDemonstrativo {
            get {
                return ResourceManager.GetString("TotalDemonstrativo", resourceCulture);
            }
        }
        
        internal static string Separador {
            get {
                return ResourceManager.GetString("Separador", resourceCulture);
            }
        }
    }
}
