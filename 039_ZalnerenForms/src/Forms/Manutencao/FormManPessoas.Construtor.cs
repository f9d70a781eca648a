/*
 * Sets up and fills a person maintenance form. The constructor binds each editor to a property on
 * binding sources that first hold empty Pessoas and PessoasLgPlanoctas objects. It then fills the
 * lookup lists, registers validation rules and runs three setup methods. LoadKey later swaps in a
 * stored person and its related lists. The bindings made in the constructor then follow the newly
 * assigned objects, so the constructor must run before LoadKey.
 */
using DevExpress.XtraEditors;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManPessoas : FormMan
    {
        private System.ComponentModel.IContainer components = null;

        public FormManPessoas()
        {
            InitializeComponent();
            controlPermiteDireiroAcesso = pgcPessoas;
            // Empty entities give the bindings added below a real object to resolve their property
            // paths against before any record is loaded. LoadKey replaces them with stored data.
            bsPessoas.DataSource = new Pessoas();
            bsPessoasLgPctasFor.DataSource = new PessoasLgPlanoctas();
            bsPessoasLgPctasCli.DataSource = new PessoasLgPlanoctas();

            edtCodigo.DataBindings.Add("EditValue", bsPessoas, "Codigo");
            rdgTipo.DataBindings.Add("EditValue", bsPessoas, "Tipo");
            chkFornecedor.DataBindings.Add("Checked", bsPessoas, "Indfor");
            chkCliente.DataBindings.Add("Checked", bsPessoas, "Indcli");
            chkMecanico.DataBindings.Add("Checked", bsPessoas, "Mecanico");
            edtNome.DataBindings.Add("EditValue", bsPessoas, "Nome");
            edtApelido.DataBindings.Add("EditValue", bsPessoas, "Apelido");
            cbbSexo.DataBindings.Add("EditValue", bsPessoas, "Sexo");
            edtCnpjCpf.DataBindings.Add("EditValue", bsPessoas, "CgcCpf");
            cbbEstadoCivil.DataBindings.Add("EditValue", bsPessoas, "EstadoCivil");
            // Nested paths such as FilHandle.Handle show the related entity's handle.
            // DataSourceUpdateMode.Never means a choice made in the lookup is not written back
            // into Pessoas through this binding.
            lkpFilial.DataBindings.Add("EditValue", bsPessoas, "FilHandle.Handle", true, DataSourceUpdateMode.Never);
            edtEmail.DataBindings.Add("EditValue", bsPessoas, "Email1");
            chkAtivo.DataBindings.Add("Checked", bsPessoas, "Ativo");
            chkBloqueado.DataBindings.Add("Checked", bsPessoas, "Bloqueado");
            chkContribuinte.DataBindings.Add("Checked", bsPessoas, "Contribuinte");
            chkConsumidor.DataBindings.Add("Checked", bsPessoas, "Consumidor");
            edtObservacao.DataBindings.Add("Text", bsPessoas, "Observacao");
            edtLimiteCredito.DataBindings.Add("EditValue", bsPessoas, "LimiteCredito");

            edtFantasia.DataBindings.Add("EditValue", bsPessoas, "Fantasia");
            lkpCategoria.DataBindings.Add("EditValue", bsPessoas, "CatHandle.Handle", true, DataSourceUpdateMode.Never);
            lkpCondicao.DataBindings.Add("EditValue", bsPessoas, "CndHandle.Handle", true, DataSourceUpdateMode.Never);
            chkFuncionario.DataBindings.Add("Checked", bsPessoas, "Funcionario");
            chkMotorista.DataBindings.Add("Checked", bsPessoas, "Motorista");
            rdgSimplesNormal.DataBindings.Add("EditValue", bsPessoas, "SimplesNormal");
            lkpLinhaVenda.DataBindings.Add("EditValue", bsPessoas, "LvdHandle.Handle", true, DataSourceUpdateMode.Never);

            //Contabilidade
            lkpCtaFor.DataBindings.Add("EditValue", bsPessoasLgPctasFor, "LgPctaHandle.Reduzido_Descricao", true, DataSourceUpdateMode.Never);
            lkpCtaCli.DataBindings.Add("EditValue", bsPessoasLgPctasCli, "LgPctaHandle.Reduzido_Descricao", true, DataSourceUpdateMode.Never);

            //Cobranca
            lkpVendedor.DataBindings.Add("EditValue", bsPessoas, "VenHandle.Handle_Nome", true, DataSourceUpdateMode.Never);
            lkpPortador.DataBindings.Add("EditValue", bsPessoas, "PorHandle.Handle_Nome", true, DataSourceUpdateMode.Never);
            lkpTabela.DataBindings.Add("EditValue", bsPessoas, "TabHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            edtSuframa.DataBindings.Add("EditValue", bsPessoas, "Suframa");
            edtLiberacao.DataBindings.Add("EditValue", bsPessoas, "Liberacao");
            edtLimiteCredMes.DataBindings.Add("EditValue", bsPessoas, "LimiteMensal");

            //Cobranca - SPC
            edtNomeSpc.DataBindings.Add("EditValue", bsPessoas, "Nome", true, DataSourceUpdateMode.Never);
            edtDtNascSpc.DataBindings.Add("EditValue", bsPessoas, "DtNascimento", true, DataSourceUpdateMode.Never);
            edtCnpjSpc.DataBindings.Add("EditValue", bsPessoas, "CgcCpf", true, DataSourceUpdateMode.Never);
            edtRgSpc.DataBindings.Add("EditValue", bsPessoas, "Rg", true, DataSourceUpdateMode.Never);
            edtInscSpc.DataBindings.Add("EditValue", bsPessoas, "Insc", true, DataSourceUpdateMode.Never);
            lkpRamoAtividade.DataBindings.Add("EditValue", bsPessoas, "RmatHandle.Handle", true, DataSourceUpdateMode.Never);

            //PDV
            chkPdvExportar.DataBindings.Add("EditValue", bsPessoas, "PdvExportar");
            chkBloqueiaCndPgto.DataBindings.Add("Checked", bsPessoas, "BloqueiaCnd");
            cbbCartao.DataBindings.Add("EditValue", bsPessoas, "Cartao");
            edtCodigoExterno.DataBindings.Add("EditValue", bsPessoas, "CodigoExterno");
            chkPermiteDados.DataBindings.Add("Checked", bsPessoas, "AutorizadoArmazenarDados");
            cbbPlataforma.DataBindings.Add("EditValue", bsPessoas, "Plataforma");

            lkpTransportadora.DataBindings.Add("EditValue", bsPessoas, "HandleTransportadora.Handle", true, DataSourceUpdateMode.Never);
            edtPercentualDesconto.DataBindings.Add("EditValue", bsPessoas, "PercentualDesconto");
            txtChavePix.DataBindings.Add("EditValue", bsPessoas, "ChavePix");
            edtObservacaoSowZalneren.DataBindings.Add("Text", bsPessoas, "ObservacaoSowZalneren");

            // The grids point at binding sources rather than lists, so a later change of
            // DataSource on a source is picked up without touching the grid.
            gridControlEnderecos.DataSource = bsEnderecos;
            gridControlTelefones.DataSource = bsTelefones;

            // Each lookup is filled once, at construction, with the full list from a fresh
            // EntityManagerBLL. The first name is the display member and "Handle" is the value
            // member. Only the Logradouro list is requested in a set order, by Sigla.
            lkpFilial.SetDataSource<SigFiliais>(new EntityManagerBLL().List<SigFiliais>(), "Nome", "Handle");
            lkpCategoria.SetDataSource<Categorias>(new EntityManagerBLL().List<Categorias>(), "Nome", "Handle");
            lkpCondicao.SetDataSource<Condicoes>(new EntityManagerBLL().List<Condicoes>(), "Handle_Descricao", "Handle");
            lkpLinhaVenda.SetDataSource<LinhasVendas>(new EntityManagerBLL().List<LinhasVendas>(), "Descricao", "Handle");
            lkpLogradouro.SetDataSource<SiglaLogradouro>(new EntityManagerBLL().ListOrderBy<SiglaLogradouro>("Sigla"), "Sigla", "Handle");
            lkpRamoAtividade.SetDataSource<RamoAtividade>(new EntityManagerBLL().List<RamoAtividade>(), "Descricao", "Handle");
            lkpTransportadora.SetDataSource<Transportadoras>(new EntityManagerBLL().List<Transportadoras>(), "Nome", "Handle");

            // Tipo needs a selected option, while Nome and Filial must not be empty.
            dxValidationProvider.SetValidationRule(rdgTipo, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(edtNome, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpFilial, ValidationRuleNotEmpty);
            // The salesperson becomes required only when the parameter reads "SIM" in any letter
            // case, since ToUpper is applied first. It is read only here, so the rule is fixed for
            // the life of this form.
            if (new ParametrosBLL().getValorParametro("PESSOAS", "VENDEDOR_OBRIGATORIO").ToUpper() == "SIM") dxValidationProvider.SetValidationRule(lkpVendedor, ValidationRuleNotEmpty);

            edtCep.Properties.Mask.EditMask = ResourceMask.CEP;
            // These three calls run last, after every binding and lookup source is in place.
            setZerarValoresCobranca();
            setCarregarParametros();
            setValoresPadroes();
        }

        /// <summary>
        /// The key arrives as object and is unboxed with a direct cast. Anything other than a boxed
        /// int throws InvalidCastException here.
        /// </summary>
        protected override void LoadKey(object value)
        {
            Pessoas pessoa = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<Pessoas>((int)value);
            bsPessoas.DataSource = pessoa;
            // Type "J" shows the Fantasia field and puts Insc into edtIERg. Any other value, null
            // included, shows Apelido and puts Rg there instead. edtIERg has no binding, so its
            // value is set by hand.
            if (pessoa.Tipo == "J")
            {
                lblFantasia.Visible = true;
                edtFantasia.Visible = true;
                edtIERg.EditValue = pessoa.Insc;
            }
            else
            {
                lblApelido.Visible = true;
                edtApelido.Visible = true;
                edtIERg.EditValue = pessoa.Rg;
            }
            // The birth date editor is also unbound and gets its value directly from the loaded
            // person.
            edtDataNascimento.EditValue = pessoa.DtNascimento;
            // Each related list comes from its own PessoasBLL call on the loaded person and is
            // assigned to its binding source, so the grids bound to those sources refresh.
            bsEnderecos.DataSource = new PessoasBLL().ListEnderecosDaPessoa(pessoa);
            bsEspecialidades.DataSource = new PessoasBLL().ListEspecialidadesDaPessoa(pessoa);
            bsCrediario.DataSource = new PessoasBLL().ListCrediarioDaPessoa(pessoa);
            bsAbatimentos.DataSource = new PessoasBLL().ListAbatimentosDaPessoa(pessoa);
            bsCacambaPrecoPessoa.DataSource = new PessoasBLL().ListCacambaPessoa(pessoa);
            bsPessoasSpc.DataSource = new PessoasBLL().ListConsultaSpcDaPessoa(pessoa);
            bsPessoaVigencia.DataSource = new PessoasBLL().ListPessoaVigencia(pessoa);
            bsPessoasObs.DataSource = new PessoasBLL().ListPessoaObservacao(pessoa);
            bsPessoasOtica.DataSource = new PessoasBLL().ListPessoasOtica(pessoa);

            // The two account lookups differ only in the role text passed in, "Fornecedor" or
            // "Cliente".
            PessoasLgPlanoctas pessoaLgPlanoctasFor = new PessoasBLL().ListContasDaPessoa(pessoa, "Fornecedor");
            PessoasLgPlanoctas pessoaLgPlanoctasCli = new PessoasBLL().ListContasDaPessoa(pessoa, "Cliente");
            _pessoasProdutos = new ItensBLL().ListItensPorFornecedor(pessoa);

            // A null result leaves the source as it was, for example still holding the empty
            // object from the constructor.
            if (pessoaLgPlanoctasFor != null) bsPessoasLgPctasFor.DataSource = pessoaLgPlanoctasFor;
            if (pessoaLgPlanoctasCli != null) bsPessoasLgPctasCli.DataSource = pessoaLgPlanoctasCli;
            if (_pessoasProdutos != null) bsPessoasProdutos.DataSource = _pessoasProdutos;

            // Runs after every source has its new data, so the billing display reads the loaded
            // person.
            setAtualizarDadosCobrancaTela();

            // Foto holds a file path. _caminhoImagem keeps that path even when the file is
            // missing.
            if (!string.IsNullOrEmpty(pessoa.Foto))
            {
                _caminhoImagem = pessoa.Foto;
                if (File.Exists(_caminhoImagem))
                {
                    // Image.FromFile keeps the file locked while the image lives. Disposing it
                    // after scaling frees the file, and the picture box keeps only what ScaleImage
                    // returned for 600 and 800.
                    using (System.Drawing.Image image = System.Drawing.Image.FromFile(_caminhoImagem))
                    {
                        pcbImagem.Image = FuncoesBLL.ScaleImage(image, 600, 800);
                    }
                }
                else ControlMessage.ShowMessage(string.Format(ResourceMessage.CaminhoFotoNaoFoiEncontrado, _caminhoImagem));
            }
        }
    }
}
