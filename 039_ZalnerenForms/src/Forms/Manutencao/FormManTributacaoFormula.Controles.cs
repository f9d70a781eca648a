/*
 * Declares the private fields of the partial form class FormManTributacaoFormula, a FormMan
 * subclass, one for each DevExpress editor, label, group box, panel, tab control, tooltip
 * controller, button and binding source that make up its screen. Many editors come in parallel
 * pairs whose names differ mainly by a Contrib or NContrib (also spelled Ncontrib) prefix, so a
 * change to one member of a pair usually has a counterpart to look for. Each field is a reference
 * that stays null until assigned, and every part of the partial class can read and replace it.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Ionic.Zip;
using NHibernate.Criterion;
using Zalneren.BLL;
using Zalneren.Component;
using Zalneren.Entity;
using Zalneren.Util;
using System.Drawing.Imaging;
using System.Net.Http;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManTributacaoFormula : FormMan
    {
        /// <summary>
        /// MemoEdit is the multi-line text editor; the three memo editors in this list, each with
        /// its label, are the only multi-line inputs declared here, while single-line text goes
        /// through the TextEdit fields further down.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblContribTexto;
        private DevExpress.XtraEditors.MemoEdit edtContribTexto;
        private DevExpress.XtraEditors.LabelControl lblNContribTexto;
        private DevExpress.XtraEditors.MemoEdit edtNContribTexto;
        private DevExpress.XtraEditors.LabelControl lblSimplesTexto;
        private DevExpress.XtraEditors.MemoEdit edtSimplesTexto;
        /// <summary>
        /// SpinEdit holds its number as a decimal Value (also exposed as EditValue) that the user
        /// changes by typing or with the spin buttons. Every numeric setting declared in this list
        /// uses this editor, so its Properties decide the allowed range and the step of each
        /// setting.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit edtContribIcmsAliq;
        private DevExpress.XtraEditors.LabelControl lblContribIcmsAliq;
        private DevExpress.XtraEditors.LabelControl lblAliqNContribIcms;
        private DevExpress.XtraEditors.SpinEdit edtAliqNContribIcms;
        private DevExpress.XtraEditors.LabelControl lblPercIcmsContrib;
        private DevExpress.XtraEditors.SpinEdit edtPercIcmsContrib;
        private DevExpress.XtraEditors.LabelControl lblPercIcmsNContrib;
        private DevExpress.XtraEditors.SpinEdit edtPercIcmsNContrib;
        private DevExpress.XtraEditors.LabelControl lblBaseReducaoIcmsContrib;
        private DevExpress.XtraEditors.SpinEdit edtBaseReducaoIcmsContrib;
        private DevExpress.XtraEditors.LabelControl lblBaseReducaoIcmsNContrib;
        private DevExpress.XtraEditors.SpinEdit edtBaseReducaoIcmsNContrib;
        /// <summary>
        /// CheckEdit exposes a bool Checked along with EditValue. Without a binding or an explicit
        /// assignment, each box starts from its own default state rather than from any stored
        /// record.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkContribIcmsIsento;
        private DevExpress.XtraEditors.CheckEdit chkNcontribIsentIcms;
        private DevExpress.XtraEditors.LabelControl lblContribIcmsCst;
        private DevExpress.XtraEditors.LabelControl lblContribIcmsCsosn;
        private DevExpress.XtraEditors.CheckEdit chkContribIcmsSubstTrib;
        private DevExpress.XtraEditors.CheckEdit chkNContribIcmsSubstTrib;
        private DevExpress.XtraEditors.CheckEdit chkContribIcmsSubstDestacaNota;
        private DevExpress.XtraEditors.CheckEdit chkNContribIcmsSubstDestacaNota;
        private DevExpress.XtraEditors.CheckEdit chkContribIcmsSubstCMed;
        private DevExpress.XtraEditors.CheckEdit chkNContribuinteSubstCMed;
        private DevExpress.XtraEditors.LabelControl lblContribIcmsSubstPercMva;
        private DevExpress.XtraEditors.SpinEdit edtContribIcmsSubstPercMva;
        private DevExpress.XtraEditors.LabelControl lblNContribIcmsSubstPercMva;
        private DevExpress.XtraEditors.SpinEdit edtNContribIcmsSubstPercMva;
        private DevExpress.XtraEditors.LabelControl lblContribIcmsSubstBase;
        private DevExpress.XtraEditors.SpinEdit edtContribIcmsSubstBase;
        private DevExpress.XtraEditors.LabelControl lblNContribIcmsSubstBase;
        private DevExpress.XtraEditors.SpinEdit edtNContribIcmsSubstBase;
        private DevExpress.XtraEditors.LabelControl lblContribIcmsSubstAliq;
        private DevExpress.XtraEditors.SpinEdit edtContribIcmsSubstAliq;
        private DevExpress.XtraEditors.LabelControl lblNContribuinteIcmsSubstAliq;
        private DevExpress.XtraEditors.SpinEdit edtNContribuinteIcmsSubstAliq;
        /// <summary>
        /// This is the only BindingSource in the list. A BindingSource sits between a data source
        /// and the controls bound to it, so bound editors show and write back the fields of its
        /// Current item and follow it when the position changes.
        /// </summary>
        private BindingSource bsTributacaoFormula;
        /// <summary>
        /// GroupControl is a captioned container that holds no data of its own; these group fields
        /// only organise the editors visually.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grpIcms;
        private DevExpress.XtraEditors.GroupControl grpIcmsNContrib;
        private DevExpress.XtraEditors.LabelControl lblNContribIcmsCst;
        private DevExpress.XtraEditors.GroupControl grpIcmsContrib;
        private DevExpress.XtraEditors.GroupControl grpNContribIcmsSubst;
        private DevExpress.XtraEditors.GroupControl grpContribIcmsSubst;
        private DevExpress.XtraEditors.GroupControl grpContribIcmsSimples;
        /// <summary>
        /// XtraTabControl shows one XtraTabPage at a time. tabDados, tabIcms and tabPIS are the
        /// page fields declared next to it, and each page keeps its child controls alive while
        /// hidden, so values in hidden pages are still present.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabControlTributacaoFormula;
        private DevExpress.XtraTab.XtraTabPage tabDados;
        /// <summary>
        /// PanelControl is a plain DevExpress container; pnlDados and pnlTribFormula are the two
        /// panels declared here.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlDados;
        private DevExpress.XtraTab.XtraTabPage tabIcms;
        private DevExpress.XtraEditors.PanelControl pnlTribFormula;
        private DevExpress.XtraEditors.SpinEdit edtContribIcmsSubstAliqCm;
        private DevExpress.XtraEditors.LabelControl lblContribIcmsSubstAliqCm;
        private DevExpress.XtraEditors.SpinEdit edtNContribIcmsSubstAliqCm;
        private DevExpress.XtraEditors.LabelControl lblNContribIcmsSubstAliqCm;
        private DevExpress.XtraEditors.SpinEdit edtContribIcmsSubstAliqInt;
        private DevExpress.XtraEditors.LabelControl lblContribIcmsSubstAliqInt;
        private DevExpress.XtraEditors.SpinEdit edtNContribIcmsSubstAliqInt;
        private DevExpress.XtraEditors.LabelControl lblNContribIcmsSubstAliqInt;
        private DevExpress.XtraEditors.SpinEdit edtContribIcmsSubstBaseReducao;
        private DevExpress.XtraEditors.LabelControl lblContribIcmsSubstBaseReducao;
        private DevExpress.XtraEditors.SpinEdit edtNContribIcmsSubstBaseReducao;
        private DevExpress.XtraEditors.LabelControl lblNContribIcmsSubstBaseReducao;
        private DevExpress.XtraTab.XtraTabPage tabPIS;
        private DevExpress.XtraEditors.GroupControl grpPis;
        private DevExpress.XtraEditors.GroupControl grpPisContribuinte;
        private DevExpress.XtraEditors.LabelControl lblContribPisCst;
        private DevExpress.XtraEditors.GroupControl grpPisNContribuinte;
        private DevExpress.XtraEditors.LabelControl lblNcontribPisCst;
        private DevExpress.XtraEditors.LabelControl lblSimplesPisCst;
        private DevExpress.XtraEditors.SpinEdit edtNcontribPisAliq;
        private DevExpress.XtraEditors.LabelControl lblNcontribPisAliq;
        private DevExpress.XtraEditors.SpinEdit edtContribPisAliq;
        private DevExpress.XtraEditors.LabelControl lblContribPisAliq;
        private DevExpress.XtraEditors.SpinEdit edtNcontribPisBase;
        private DevExpress.XtraEditors.LabelControl lblNcontribPisBase;
        private DevExpress.XtraEditors.SpinEdit edtContribPisBase;
        private DevExpress.XtraEditors.LabelControl lblContribPisBase;
        private DevExpress.XtraEditors.GroupControl grpCofins;
        private DevExpress.XtraEditors.GroupControl grpCofinsNContribuinte;
        private DevExpress.XtraEditors.SpinEdit edtNcontribCofinsBase;
        private DevExpress.XtraEditors.LabelControl lblNcontribCofinsCst;
        private DevExpress.XtraEditors.LabelControl lblNcontribCofinsBase;
        private DevExpress.XtraEditors.SpinEdit edtNcontribCofinsAliq;
        private DevExpress.XtraEditors.LabelControl lblNcontribCofinsAliq;
        private DevExpress.XtraEditors.GroupControl grpCofinsContribuinte;
        private DevExpress.XtraEditors.SpinEdit edtContribCofinsBase;
        private DevExpress.XtraEditors.LabelControl lblContribCofinsCst;
        private DevExpress.XtraEditors.LabelControl lblContribCofinsBase;
        private DevExpress.XtraEditors.SpinEdit edtContribCofinsAliq;
        private DevExpress.XtraEditors.LabelControl lblContribCofinsAliq;
        private DevExpress.XtraEditors.LabelControl lblSimplesCofinsCst;
        private DevExpress.XtraEditors.SpinEdit edtContribSubstAliqInterestadual;
        private DevExpress.XtraEditors.LabelControl lblContribSubstAliqInterestadual;
        private DevExpress.XtraEditors.LabelControl lblNContribSubstIcmsAliqInterEst;
        private DevExpress.XtraEditors.SpinEdit edtNContribSubstIcmsAliqInterEst;
        /// <summary>
        /// A ToolTipController supplies hints to the DevExpress controls whose ToolTipController
        /// property points to it. Four of them are declared in this class: these two,
        /// toolTipContribTexto and toolTipIndicadorEscala.
        /// </summary>
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.Utils.ToolTipController toolTipController2;
        private DevExpress.XtraEditors.LabelControl lblDescricao;
        /// <summary>
        /// From here on some fields use short type names such as TextEdit, GroupControl,
        /// LabelControl and CheckEdit. The using directives resolve them to the same
        /// DevExpress.XtraEditors types as the fully qualified declarations above, so mixing the
        /// two styles changes nothing.
        /// </summary>
        private TextEdit edtDescricao;
        private GroupControl grpTextoLei;
        private GroupControl grpISSQN;
        private DevExpress.XtraEditors.SpinEdit edtIssBase;
        private LabelControl lblIssBase;
        private DevExpress.XtraEditors.SpinEdit edtIssAliq;
        private LabelControl lblIssAliq;
        private CheckEdit chkNcontribIcmsSubstSomaTotNota;
        private CheckEdit chkContribIcmsSubstSomaTotNota;
        private LabelControl lblContribIcmsCompBase;
        private LabelControl lblNcontribIcmsCompBase;
        private LabelControl lblContribCofinsCompBase;
        private LabelControl lblContribPisCompBase;
        private LabelControl lblNcontribCofinsCompBase;
        private LabelControl lblNcontribPisCompBase;
        private LabelControl lblContribMvaSimples;
        private DevExpress.XtraEditors.SpinEdit edtContribMvaSimples;
        private LabelControl lblNContribMvaSimples;
        private DevExpress.XtraEditors.SpinEdit edtNContribMvaSimples;
        private DevExpress.XtraEditors.LabelControl lblNcontribIcmsSubstModBC;
        private DevExpress.XtraEditors.SpinEdit edtNcontribIcmsSubstModBC;
        private DevExpress.XtraEditors.LabelControl lblContribIcmsSubstModBC;
        private DevExpress.XtraEditors.SpinEdit edtContribIcmsSubstModBC;
        private DevExpress.XtraEditors.SpinEdit edtContribIcmsAliqCred;
        private DevExpress.XtraEditors.LabelControl lblContribIcmsAliqCred;
        private DevExpress.XtraEditors.CheckEdit chkContribIcmsConsidDescNota;
        private DevExpress.XtraEditors.GroupControl grpIPI;
        private DevExpress.XtraEditors.GroupControl grpIpiNContribuinte;
        private DevExpress.XtraEditors.LabelControl lblNcontribIpiCompBase;
        private DevExpress.XtraEditors.SpinEdit edtNcontribIpiBaseReducao;
        private DevExpress.XtraEditors.LabelControl lblNcontribIpiCst;
        private DevExpress.XtraEditors.LabelControl lblNcontribIpiBaseReducao;
        private DevExpress.XtraEditors.SpinEdit edtNcontribIpiAliq;
        private DevExpress.XtraEditors.LabelControl lblNcontribIpiAliq;
        private DevExpress.XtraEditors.GroupControl grpIpiContribuinte;
        private DevExpress.XtraEditors.LabelControl lblContribIpiCompBase;
        private DevExpress.XtraEditors.SpinEdit edtContribIpiBaseReducao;
        private DevExpress.XtraEditors.LabelControl lblContribIpiCst;
        private DevExpress.XtraEditors.LabelControl lblContribIpiBaseReducao;
        private DevExpress.XtraEditors.SpinEdit edtContribIpiAliq;
        private DevExpress.XtraEditors.LabelControl lblContribIpiAliq;
        /// <summary>
        /// The only SimpleButton declared in this class; every other interactive field is an
        /// editor.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnCopiarDePisParaCofins;
        private CheckEdit chkContribIpiIsento;
        private CheckEdit chkNcontribIpiIsento;
        /// <summary>
        /// LookUpEdit lets the user pick a row from the list in its Properties.DataSource.
        /// EditValue then holds that row's ValueMember. A value that is not found in the list
        /// displays as empty, so the list must be loaded before a stored value can show.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lkpContribPisCst;
        private DevExpress.XtraEditors.LookUpEdit lkpNcontribCofinsCst;
        private DevExpress.XtraEditors.LookUpEdit lkpContribCofinsCst;
        private DevExpress.XtraEditors.LookUpEdit lkpNcontribPisCst;
        private DevExpress.XtraEditors.LookUpEdit lkpNcontribIpiCst;
        private DevExpress.XtraEditors.LookUpEdit lkpContribIpiCst;
        private DevExpress.XtraEditors.LookUpEdit lkpSimplesCofinsCst;
        private DevExpress.XtraEditors.LookUpEdit lkpSimplesPisCst;
        private DevExpress.XtraEditors.LookUpEdit lkpNContribIcmsCst;
        private DevExpress.XtraEditors.LookUpEdit lkpContribIcmsCst;
        private DevExpress.XtraEditors.LookUpEdit lkpContribIcmsCsosn;
        /// <summary>
        /// Each ...CompBase group is declared together with the check boxes whose names contain
        /// Consid and the same tax and Contrib or Ncontrib prefix. For example,
        /// grpContribIcmsCompBase is followed by chkContribIcmsConsidIpi,
        /// chkContribIcmsConsidSeguro, chkContribIcmsConsidFrete and chkContribIcmsConsidAcrescimo.
        /// The IPI sets declared later have three such boxes, with no DescNota entry.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grpContribIcmsCompBase;
        private CheckEdit chkContribIcmsConsidIpi;
        private CheckEdit chkContribIcmsConsidSeguro;
        private CheckEdit chkContribIcmsConsidFrete;
        private CheckEdit chkContribIcmsConsidAcrescimo;
        private DevExpress.XtraEditors.GroupControl grpNcontribIcmsCompBase;
        private CheckEdit chkNcontribIcmsConsidIpi;
        private CheckEdit chkNcontribIcmsConsidSeguro;
        private CheckEdit chkNcontribIcmsConsidFrete;
        private CheckEdit chkNcontribIcmsConsidDescNota;
        private CheckEdit chkNcontribIcmsConsidAcrescimo;
        private DevExpress.XtraEditors.GroupControl grpContribPisCompBase;
        private CheckEdit chkContribPisConsidSeguro;
        private CheckEdit chkContribPisConsidFrete;
        private CheckEdit chkContribPisConsidDescNota;
        private CheckEdit chkContribPisConsidAcrescimo;
        private DevExpress.XtraEditors.GroupControl grpNcontribPisCompBase;
        private CheckEdit chkNcontribPisConsidSeguro;
        private CheckEdit chkNcontribPisConsidFrete;
        private CheckEdit chkNcontribPisConsidDescNota;
        private CheckEdit chkNcontribPisConsidAcrescimo;
        private DevExpress.XtraEditors.GroupControl grpContribCofinsCompBase;
        private CheckEdit chkContribCofinsConsidSeguro;
        private CheckEdit chkContribCofinsConsidFrete;
        private CheckEdit chkContribCofinsConsidDescNota;
        private CheckEdit chkContribCofinsConsidAcrescimo;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private CheckEdit chkNcontribCofinsConsidSeguro;
        private CheckEdit chkNcontribCofinsConsidFrete;
        private CheckEdit chkNcontribCofinsConsidDescNota;
        private CheckEdit chkNcontribCofinsConsidAcrescimo;
        private DevExpress.XtraEditors.GroupControl grpNcontribIpiCompBase;
        private CheckEdit chkNcontribIpiConsidSeguro;
        private CheckEdit chkNcontribIpiConsidFrete;
        private CheckEdit chkNcontribIpiConsidAcrescimo;
        private DevExpress.XtraEditors.GroupControl grpContribIpiCompBase;
        private CheckEdit chkContribIpiConsidSeguro;
        private CheckEdit chkContribIpiConsidFrete;
        private CheckEdit chkContribIpiConsidAcrescimo;
        /// <summary>
        /// The three spin editors and labels declared after grpPartilha share the Partilha prefix.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grpPartilha;
        private DevExpress.XtraEditors.SpinEdit edtPartilhaIcmsAliqInterestadual;
        private LabelControl lblPartilhaIcmsAliqInterestadual;
        private DevExpress.XtraEditors.SpinEdit edtPartilhaIcmsAliqInternaUfDestino;
        private LabelControl lblPartilhaIcmsAliqInternaUfDestino;
        private DevExpress.XtraEditors.SpinEdit edtPartilhaIcmsBaseCalculo;
        private LabelControl lblPartilhaIcmsBaseCalculo;
        /// <summary>
        /// grpNContribIcmsSimples, with its lookup, spin editor and two labels, mirrors the
        /// Contrib-side fields lkpContribIcmsCsosn and edtContribIcmsAliqCred declared earlier.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl grpNContribIcmsSimples;
        private DevExpress.XtraEditors.LookUpEdit lkpNContribIcmsCsosn;
        private DevExpress.XtraEditors.SpinEdit edtNContribIcmsAliqCred;
        private DevExpress.XtraEditors.LabelControl lblNContribIcmsAliqCred;
        private DevExpress.XtraEditors.LabelControl lblNContribIcmsCsosn;
        private ToolTipController toolTipContribTexto;
        /// <summary>
        /// A second XtraTabControl, separate from tabControlTributacaoFormula. Its two page fields
        /// are tabIcmsNaoContribuinte and tabIcmsContribuinte.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tbcImcs;
        private DevExpress.XtraTab.XtraTabPage tabIcmsNaoContribuinte;
        private DevExpress.XtraTab.XtraTabPage tabIcmsContribuinte;
        /// <summary>
        /// TextEdit is the single-line text editor. Its EditValue is an object, so code reading it
        /// has to handle null as well as an empty string.
        /// </summary>
        private TextEdit edtInscricaoSubstitutoTributario;
        private LabelControl lblInscricaoSubstitutoTributario;
        private CheckEdit chkEnviarIndicadorEscalaRelevante;
        private ToolTipController toolTipIndicadorEscala;
        private LabelControl lblCodBeneficioNaoContrib;
        private TextEdit edtCodBeneficioNaoContrib;
        private LabelControl lblCodBeneficio;
        private TextEdit edtCodBeneficio;
        private CheckEdit chkContrib_Inf_vICMSSubstituto;
        private DevExpress.XtraEditors.LookUpEdit lkpContribMotivoBenef;
        /// <summary>
        /// labelControl1 through labelControl5 have no descriptive names. Which editor each one
        /// labels can be known only from the text and position it is given.
        /// </summary>
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit lkpNContribMotivoBenef;
        /// <summary>
        /// edtAliquotaFCP, lblAliquotaFCP and chkCalcularFCP share the FCP suffix and have no
        /// Contrib or NContrib counterpart in this list.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit edtAliquotaFCP;
        private LabelControl lblAliquotaFCP;
        private CheckEdit chkCalcularFCP;
        /// <summary>
        /// The two enquadramento text editors are split by a NaoContrib or Contrib suffix instead
        /// of a prefix. labelControl3 is the generic label declared beside them.
        /// </summary>
        private TextEdit edtCodigoEnquadramentoLegalIPINaoContrib;
        private LabelControl lblCodigoEnquadramentoLegalIPI;
        private TextEdit edtCodigoEnquadramentoLegalIPIContrib;
        private LabelControl labelControl3;
        /// <summary>
        /// Four ...DeduzIcms check boxes cover the Contrib and NContrib sides of both the Cofins
        /// and Pis names. Their casing differs between NContrib and Ncontrib, and C# identifiers
        /// are case-sensitive, so each spelling must be matched exactly.
        /// </summary>
        private CheckEdit chkNContribCofinsDeduzIcms;
        private CheckEdit chkContribCofinsDeduzIcms;
        private CheckEdit chkNContribPisDeduzIcms;
        private CheckEdit chkContribPisDeduzIcms;
        /// <summary>
        /// The ...Import spin editors pair with the earlier rate fields of similar names, one each
        /// for the Contrib, NContrib and Subst variants, four in total.
        /// </summary>
        private LabelControl lblAliqNContribIcmsImport;
        private DevExpress.XtraEditors.SpinEdit edtAliqNContribIcmsImport;
        private LabelControl lblNContribuinteIcmsSubstAliqImport;
        private DevExpress.XtraEditors.SpinEdit edtNContribuinteIcmsSubstAliqImport;
        private LabelControl lblContribIcmsAliqImport;
        private DevExpress.XtraEditors.SpinEdit edtContribIcmsAliqImport;
        private LabelControl lblContribIcmsSubstAliqImport;
        private DevExpress.XtraEditors.SpinEdit edtContribIcmsSubstAliqImport;
        /// <summary>
        /// These two fields use the NCONTRIB_ and CONTRIB_ spellings with an underscore. As
        /// case-sensitive C# identifiers they are distinct from the NContrib and Contrib names used
        /// elsewhere, so a search by prefix has to include this form.
        /// </summary>
        private SpinEdit edtNCONTRIB_adRemICMSRet;
        private LabelControl labelControl5;
        private SpinEdit edtCONTRIB_adRemICMSRet;
        private LabelControl labelControl4;
        /// <summary>
        /// edtAliqIcmsDifal and lblIcmsDifal have a single field each, with no Contrib or NContrib
        /// counterpart.
        /// </summary>
        private SpinEdit edtAliqIcmsDifal;
        private LabelControl lblIcmsDifal;
        /// <summary>
        /// This field is a CheckEdit like the chk... fields, but it uses a ckd prefix, so a search
        /// for chk will miss it.
        /// </summary>
        private CheckEdit ckdIcmsPorDentro;
    }
}
