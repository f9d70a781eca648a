/*
 * Declares how managed code reaches an external COM object that holds settings for directories,
 * certificates, environment, e-mail and printing, and runs operations on XML and batch strings. No
 * state is kept on the managed side: every property get or set and every method call crosses into
 * the component through the runtime's COM wrapper. The component's values come back as managed
 * strings, bools, ints or enums. The member list is the component's binary contract, so its layout
 * matters more than its naming. Callers get this interface by casting a COM object, and that
 * object supplies all behaviour.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace NFeX
{
    
    /// <summary>
    /// COM import interface: the runtime binds every member to the external component, so its Guid,
    /// the order of members and each DispId must match that component's type library exactly.
    /// Changing any of them breaks late-bound calls or makes them reach a different member.
    /// Built once, in the component's assembly, so it is no embedded (TypeIdentifier) copy.
    /// </summary>
    [Guid("7B83E236-4BC7-457D-92E7-B9CD2A5E6815")]
    [ComImport]
    public interface IspdNFeX : IspdCustomNFe
    {
        /// <summary>
        /// The getter and setter share DispId 101. Under IDispatch a late-bound caller tells them
        /// apart by the invoke flag (property get versus property put), not by a separate id, so
        /// both accessors must carry the same number as the property.
        /// </summary>
        [DispId(101)]
        string DiretorioTemplates
        {
            // InternalCall on an imported interface means the accessor has no managed body. The
            // runtime dispatches it to the component, and a failing HRESULT comes back as an
            // exception because no member here uses PreserveSig.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(101)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The string is marshaled as a BSTR that flows only into the component. [In] means
            // nothing is copied back, and a null managed string arrives as a null BSTR.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(101)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Like every string property in this interface, the value crosses as a BSTR. The getter's
        /// result is allocated by the component, copied into a managed string and then freed by the
        /// marshaler.
        /// </summary>
        [DispId(102)]
        string NomeCertificado
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(102)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(102)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// An enum-typed property is passed as its underlying integer, so the numeric values of
        /// TipoCertificado must equal what the component expects. Renumbering an enum member
        /// silently changes the meaning of a stored setting.
        /// </summary>
        [DispId(103)]
        TipoCertificado TipoCertificado
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(103)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(103)]
            [param: In]
            set;
        }

        /// <summary>
        /// Ambiente crosses as an integer in the same way. The runtime does not check whether the
        /// value is a defined member of the enum before sending it.
        /// </summary>
        [DispId(108)]
        Ambiente Ambiente
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(108)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(108)]
            [param: In]
            set;
        }

        [DispId(109)]
        string ArquivoServidoresHom
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(109)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(109)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(110)]
        string ArquivoServidoresProd
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(110)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(110)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The string passes through unchanged. Nothing on this side checks whether it names an
        /// existing directory.
        /// </summary>
        [DispId(111)]
        string DiretorioLog
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(111)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(111)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// DispIds jump here from 111 to 700. They need not be contiguous or sorted; each only has
        /// to equal the id the component publishes for the same member.
        /// </summary>
        [DispId(700)]
        string LogotipoEmitente
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(700)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(700)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(701)]
        string UF
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(701)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(701)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// This is an ordinary BSTR property. Any format rule for the value is applied, if at all,
        /// inside the component.
        /// </summary>
        [DispId(702)]
        string CNPJ
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(702)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(702)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(703)]
        string DiretorioEsquemas
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(703)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(703)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// A bool with no MarshalAs attribute in a COM interface is marshaled as VARIANT_BOOL,
        /// where true is -1 and false is 0. A MarshalAs override here would have to match the
        /// component's declared type.
        /// </summary>
        [DispId(704)]
        bool ValidarEsquemaAntesEnvio
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(704)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(704)]
            [param: In]
            set;
        }

        [DispId(705)]
        string EmailServidor
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(705)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(705)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Like ValidarEsquemaAntesEnvio, this crosses as a VARIANT_BOOL.
        /// </summary>
        [DispId(706)]
        bool EmailAutenticacao
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(706)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(706)]
            [param: In]
            set;
        }

        [DispId(707)]
        string EmailRemetente
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(707)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(707)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// DispId 708 does not appear between EmailRemetente (707) and this member. The gap is
        /// harmless as long as each remaining id matches the component.
        /// </summary>
        [DispId(709)]
        string EmailAssunto
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(709)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(709)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(710)]
        string EmailMensagem
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(710)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(710)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(711)]
        string EmailUsuario
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(711)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(711)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The value is sent as a plain BSTR like the other strings. The runtime applies no special
        /// handling to it.
        /// </summary>
        [DispId(712)]
        string EmailSenha
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(712)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(712)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(713)]
        string FraseContingencia
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(713)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(713)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(714)]
        string FraseHomologacao
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(714)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(714)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(715)]
        string ModeloRetrato
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(715)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(715)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(716)]
        string ModeloPaisagem
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(716)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(716)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(717)]
        string VersaoManual
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(717)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(717)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(718)]
        bool AnexarDanfePDF
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(718)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(718)]
            [param: In]
            set;
        }

        /// <summary>
        /// A 32-bit int is passed by value. No range is enforced on the managed side, so zero or a
        /// negative count reaches the component as given.
        /// </summary>
        [DispId(719)]
        int QtdeCopias
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(719)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(719)]
            [param: In]
            set;
        }

        /// <summary>
        /// This is a method, not a property, so it takes a single vtable slot between the slots of
        /// QtdeCopias and EmailPorta, in declaration order. Its string result is produced by the
        /// component on each call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(900)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVencimentoCertificado();

        /// <summary>
        /// The value crosses as a 32-bit int by value, the same as QtdeCopias.
        /// </summary>
        [DispId(901)]
        int EmailPorta
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(901)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(901)]
            [param: In]
            set;
        }

        [DispId(904)]
        string LineDelimiter
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(904)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(904)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// DefaultParameterValue records an empty string as the default in metadata. Without an
        /// [Optional] attribute, C# callers still have to pass the argument explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(909)]
        void SaveConfig([DefaultParameterValue("")][In][MarshalAs(UnmanagedType.BStr)] string aConfigFile);

        /// <summary>
        /// The int is passed unchanged, and its unit is whatever the component uses.
        /// </summary>
        [DispId(912)]
        int EmailTimeOut
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(912)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(912)]
            [param: In]
            set;
        }

        [DispId(913)]
        string PINCODE
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(913)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(913)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(916)]
        string EmailCC
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(916)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(916)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(920)]
        string ModeloDanfeSimplificado
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(920)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(920)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(923)]
        bool ImprimirDuplicata
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(923)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(923)]
            [param: In]
            set;
        }

        /// <summary>
        /// DispId 666 sits among the 900s, but the early-bound slot comes from source position, not
        /// id. Moving this property next to the 600-range members would shift the vtable slot of
        /// every member declared between the old and new positions.
        /// </summary>
        [DispId(666)]
        ModoOperacaoNFe ModoOperacao
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(666)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(666)]
            [param: In]
            set;
        }

        [DispId(930)]
        bool MensagemPartilhaAutomatica
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(930)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(930)]
            [param: In]
            set;
        }

        [DispId(932)]
        bool MensagemFCP
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(932)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(932)]
            [param: In]
            set;
        }

        /// <summary>
        /// IdCSRT (936) and CSRT (937) are adjacent independent properties. Setting one does not
        /// touch the other from this side.
        /// </summary>
        [DispId(936)]
        string IdCSRT
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(936)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(936)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(937)]
        string CSRT
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(937)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(937)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// The XML goes in as an [In] BSTR, so the caller's string is never changed. Any result
        /// comes back as a new string allocated by the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(215)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AssinarNota([In][MarshalAs(UnmanagedType.BStr)] string aXML);

        /// <summary>
        /// The four BSTR arguments are positional. In an early-bound call, swapping two of them,
        /// for example aLoteNotas and aArquivoModelo, still compiles and runs but hands each value
        /// to the wrong parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(226)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ImprimirDanfe([MarshalAs(UnmanagedType.BStr), In] string aNumLote, [MarshalAs(UnmanagedType.BStr), In] string aLoteNotas, [MarshalAs(UnmanagedType.BStr), In] string aArquivoModelo, [MarshalAs(UnmanagedType.BStr), In] string aImpressora);

        /// <summary>
        /// aFormato is passed through as a raw int with no enum or range check here. The component
        /// alone decides which values it accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(228)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ExportarDanfe([MarshalAs(UnmanagedType.BStr), In] string aNumLote, [MarshalAs(UnmanagedType.BStr), In] string aLoteNotas, [MarshalAs(UnmanagedType.BStr), In] string aArquivoModelo, [In] int aFormato, [MarshalAs(UnmanagedType.BStr), In] string aExportarParaArquivo);

        /// <summary>
        /// LoadConfig pairs with SaveConfig but has its own DispId (234 versus 909). It also takes
        /// an empty-string default that C# callers must still supply.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(234)]
        void LoadConfig([DefaultParameterValue("")][In][MarshalAs(UnmanagedType.BStr)] string aConfigFile);

        /// <summary>
        /// The DispIds in this region (611, 943, 317, 302, 371) are not in ascending order. That is
        /// allowed because each id is tied to its member and not to its position.
        /// </summary>
        [DispId(611)]
        string DiretorioXmlDestinatario
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(611)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(611)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// This crosses as a VARIANT_BOOL, like the other bool properties.
        /// </summary>
        [DispId(943)]
        bool DanfeSimplificado
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(943)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(943)]
            [param: In]
            set;
        }

        [DispId(317)]
        string DiretorioDownloads
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(317)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(317)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// aCompactado crosses as a VARIANT_BOOL. The managed thread waits until the component
        /// returns the result string, because a COM call completes before control comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(302)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EnviarNFSincrono([MarshalAs(UnmanagedType.BStr), In] string aNumLote, [MarshalAs(UnmanagedType.BStr), In] string aLoteNota, [In] bool aCompactado);

        /// <summary>
        /// Nothing is returned. A failing HRESULT from the component surfaces as a COMException, so
        /// a caller that needs to react to failure must catch it around this call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(371)]
        void ConfigurarSoftwareHouse([MarshalAs(UnmanagedType.BStr), In] string aCNPJSH, [MarshalAs(UnmanagedType.BStr), In] string aKey);
    }
}
