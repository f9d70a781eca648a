/*
 * Saves orders with their items, and turns a stored order into a PDF that is either returned as a
 * path or mailed to the customer. Insert, Edit and Delete each run inside one transaction on the
 * unit of work that every repository shares. They throw on the first invalid repository result,
 * then roll back and return the message, so callers get a RetornoApi rather than an exception.
 * Imprimir and Email load the order and its items and take the report layout path from the order's
 * branch. They fill that layout through CreateDataSourceFromText and export a PDF beside it, which
 * Email then passes with a templated body to EnviaEmail.
 */
using DevExpress.DataAccess.Json;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using Zalneren.PedidoWhatsapp.Admin.Model;
using Zalneren.PedidoWhatsapp.Admin.Model.Interface;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;

namespace Zalneren.PedidoWhatsapp.Admin.BusinessLayer
{
    public class BusinessNota : IBusinessEntity
    {
        protected IRepository<Filial> _repositoryFilial;
        protected IRepository<Pedido> _repositoryPedido;
        protected IRepository<Item> _repositoryItem;
        protected IRepository<PedidoItem> _repositoryPedidoItem;
        protected IRepository<PedidoItemExcecao> _repositoryPedidoItemExcecao;
        protected IRepository<Grupo2Excecao> _repositoryGrupo2Excecao;

        /// <summary>
        /// Every repository below is opened on this one unit of work, which is what lets one
        /// BeginTransation and Commit pair cover writes to orders, items and exceptions together.
        /// </summary>
        protected IUnitOfWork _unitOfWork;
        public BusinessNota()
        {
            var factory = new UnitOfWorkFactory(Model.Enum.TipoPersistenciaEnum.Default);
            _unitOfWork = factory.Open();

            _repositoryPedido = new BusinessFactory<Pedido>(Model.Enum.TipoPersistenciaEnum.Default).Open(_unitOfWork);
            _repositoryPedidoItem = new BusinessFactory<PedidoItem>(Model.Enum.TipoPersistenciaEnum.Default).Open(_unitOfWork);
            _repositoryFilial = new BusinessFactory<Filial>(Model.Enum.TipoPersistenciaEnum.Default).Open(_unitOfWork);
            _repositoryPedidoItemExcecao = new BusinessFactory<PedidoItemExcecao>(Model.Enum.TipoPersistenciaEnum.Default).Open(_unitOfWork);
            _repositoryGrupo2Excecao = new BusinessFactory<Grupo2Excecao>(Model.Enum.TipoPersistenciaEnum.Default).Open(_unitOfWork);
            _repositoryItem = new BusinessFactory<Item>(Model.Enum.TipoPersistenciaEnum.Default).Open(_unitOfWork);
        }

        /// <summary>
        /// Saves a new order numbered within the logged-in user's branch, then its items numbered
        /// 1, 2, 3 in list order; returns the order's Handle on success.
        /// </summary>
        public RetornoApi Insert(Pedido pedido, List<PedidoItem> itens)
        {
            // Never changes, so every exception row written below gets Quantidade 1.
            int contadorExc = 1;

            try
            {
                _unitOfWork.BeginTransation(IsolationLevel.ReadCommitted);

                pedido.HandleUsuario = GlobalAcesso.UsuarioLogado.UsuarioId;

                // The next number is the highest Numero among the logged-in user's branch orders
                // plus one: with 41 as the highest it becomes 42, and with no orders the null Max
                // falls back to 0 and gives 1.
                pedido.Numero = (_repositoryPedido.Consultar(c => c.HandleFilial == GlobalAcesso.UsuarioLogado.HandleFilial).Select(s => new { s.Numero }).Max(m => m.Numero) ?? 0) + 1;
                pedido.Plataforma = Model.Enum.PlataformaEnum.SowZalneren;
                var retorno = _repositoryPedido.Insert(pedido);

                if (!retorno.IsValid)
                    throw new Exception(retorno.Msg);

                int sequencial = 0;

                foreach (var item in itens)
                {
                    sequencial += 1;
                    // Items are linked through the Pedido object, take the order's branch, and
                    // lose any combo link passed in.
                    item.Pedido = pedido;
                    item.Sequencia = sequencial;
                    item.HandleFilial = pedido.HandleFilial;
                    item.Combo = null;
                    item.HandleCombo = null;
                    item.Plataforma = Model.Enum.PlataformaEnum.SowZalneren;
                    var retornoItem = _repositoryPedidoItem.Insert(item);

                    if (!retornoItem.IsValid)
                        throw new Exception(retornoItem.Msg);

                    // Only a positive Grupo2Excecao handle adds an exception row. Its Valor and
                    // Total both copy the group's Valor, and it points at the Handle the item
                    // holds after its insert.
                    if (item.HandleGrupo2Excecao != null && item.HandleGrupo2Excecao > 0)
                    {
                        var item2 = _repositoryItem.Consultar(c => c.Handle == item.HandleItem).FirstOrDefault();
                        var grupoexcecao = _repositoryGrupo2Excecao.Consultar(c => c.Handle == item.HandleGrupo2Excecao).FirstOrDefault();

                        PedidoItemExcecao pedidoItemExcecao = new PedidoItemExcecao
                        {
                            HandlePedidoItem = item.Handle,
                            HandleGrupo2Excecao = item.HandleGrupo2Excecao,
                            HandleFilial = item.HandleFilial,
                            Plataforma = Model.Enum.PlataformaEnum.SowZalneren,
                            Quantidade = contadorExc,
                            ExcComposicao = false,
                            Valor = grupoexcecao.Valor,
                            Total = grupoexcecao.Valor
                        };

                        var retornoExc = _repositoryPedidoItemExcecao.Insert(pedidoItemExcecao);

                        if (!retornoExc.IsValid)
                            throw new Exception(retornoExc.Msg);

                        // Appends the exception text to the product's complement and saves the
                        // item again. string.Concat treats a null Complemento as empty, so null
                        // with "extra" gives "extra" after Trim.
                        item.ItemComplemento = string.Concat(item2.Complemento, " ", grupoexcecao.Excecao).Trim();
                        _repositoryPedidoItem.Update(item);
                    }
                }

                _unitOfWork.Commit();
            }
            catch (Exception e)
            {
                // Any failure undoes every write of this call; the exception is not rethrown, and
                // only its message is returned.
                _unitOfWork.Rollback();

                return new RetornoApi(false, e.Message);
            }

            return new RetornoApi(true, "", pedido.Handle);
        }
        /// <summary>
        /// Replaces the order's items wholesale: every stored item of the order is deleted, then
        /// the given list is inserted with sequences renumbered from 1. Unlike Insert, number,
        /// user, platform and combo fields stay as passed in.
        /// </summary>
        public RetornoApi Edit(Pedido pedido, List<PedidoItem> itens)
        {
            int contadorExc = 1;

            try
            {
                _unitOfWork.BeginTransation(IsolationLevel.ReadCommitted);


                var retorno = _repositoryPedido.Update(pedido);

                if (!retorno.IsValid)
                    throw new Exception(retorno.Msg);

                // ToList reads all existing items first, so the deletes below do not run while the
                // query is still being enumerated.
                var listGrupoTroco = _repositoryPedidoItem.Consultar(c => c.HandlePedido == pedido.Handle).ToList();


                foreach (var item in listGrupoTroco)
                {
                    var retornoItem = _repositoryPedidoItem.Delete(item);

                    if (!retornoItem.IsValid)
                        throw new Exception(retornoItem.Msg);
                }

                int sequencial = 0;

                foreach (var item in itens)
                {
                    sequencial += 1;
                    item.HandlePedido = pedido.Handle;
                    item.Sequencia = sequencial;
                    item.HandleFilial = pedido.HandleFilial;
                    var retornoItem = _repositoryPedidoItem.Insert(item);

                    if (!retornoItem.IsValid)
                        throw new Exception(retornoItem.Msg);

                    // Same exception rule as Insert: one row per item with a positive group
                    // handle, and the complement is rebuilt from the product and group text.
                    if (item.HandleGrupo2Excecao != null && item.HandleGrupo2Excecao > 0)
                    {
                        var item2 = _repositoryItem.Consultar(c => c.Handle == item.HandleItem).FirstOrDefault();
                        var grupoexcecao = _repositoryGrupo2Excecao.Consultar(c => c.Handle == item.HandleGrupo2Excecao).FirstOrDefault();

                        PedidoItemExcecao pedidoItemExcecao = new PedidoItemExcecao
                        {
                            HandlePedidoItem = item.Handle,
                            HandleGrupo2Excecao = item.HandleGrupo2Excecao,
                            HandleFilial = item.HandleFilial,
                            Plataforma = Model.Enum.PlataformaEnum.SowZalneren,
                            Quantidade = contadorExc,
                            ExcComposicao = false,
                            Valor = grupoexcecao.Valor,
                            Total = grupoexcecao.Valor
                        };

                        var retornoExc = _repositoryPedidoItemExcecao.Insert(pedidoItemExcecao);

                        if (!retornoExc.IsValid)
                            throw new Exception(retornoExc.Msg);

                        item.ItemComplemento = (item2.Complemento + " " + grupoexcecao.Excecao).Trim();
                        _repositoryPedidoItem.Update(item);
                    }
                }

                _unitOfWork.Commit();
            }
            catch (Exception e)
            {
                _unitOfWork.Rollback();

                return new RetornoApi(false, e.Message);
            }

            return new RetornoApi(true, "", pedido.Handle);
        }
        /// <summary>
        /// Deletes the listed items and then the order in one transaction. Stored items missing
        /// from the list are not looked up.
        /// </summary>
        public RetornoApi Delete(Pedido pedido, List<PedidoItem> itens)
        {
            try
            {
                _unitOfWork.BeginTransation(IsolationLevel.ReadCommitted);

                foreach (var item in itens)
                {
                    var retornoItem = _repositoryPedidoItem.Delete(item);

                    if (!retornoItem.IsValid)
                        throw new Exception(retornoItem.Msg);
                }

                var retorno = _repositoryPedido.Delete(pedido);

                if (!retorno.IsValid)
                    throw new Exception(retorno.Msg);

                _unitOfWork.Commit();
            }
            catch (Exception e)
            {
                _unitOfWork.Rollback();

                return new RetornoApi(false, e.Message);
            }

            return new RetornoApi(true, "", pedido.Handle);
        }
        /// <summary>
        /// Only reads data, so no transaction is opened; the PDF path comes back in Data.
        /// </summary>
        public RetornoApi Imprimir(long handlePedido)
        {
            RetornoApi retorno = new RetornoApi(true);

            var pedido = _repositoryPedido.Find(f => f.Handle == handlePedido);
            pedido.Itens = _repositoryPedidoItem.Consultar(c => c.HandlePedido == handlePedido).ToList();

            string root = ConfigurationManager.AppSettings["UploadFolder"];

            // Only the layout path column is read. A missing branch and an empty column both give
            // null, which returns a failure before any report work.
            var pathRel = _repositoryFilial.Consultar(c => c.Handle == pedido.HandleFilial).Select(s => s.PathRelPedidoSowZalneren).ToList().FirstOrDefault();

            if(pathRel == null)
            {
                retorno.IsValid = false;
                retorno.Msg = "Não é possível realizar a impressão do pedido, verifique as configurações da filial no Trade!.";

                return retorno;
            }

            XtraReport report = new XtraReport();
            // This method has no catch, so an error from LoadLayout or ExportToPdf reaches the
            // caller as an exception.
            report.LoadLayout(System.IO.Path.Combine(root, pathRel));
            report.DataSource = CreateDataSourceFromText(pedido); ;
            report.ShowPrintMarginsWarning = false;

            // The PDF goes to a _pdf folder beside the layout and is named after the order Handle:
            // with root up and pathRel rel\pedido.repx, the path up\rel\pedido.repx becomes
            // up\rel\_pdf\42.pdf for Handle 42.
            var rel = System.IO.Path.Combine(root, pathRel).Split('\\');
            rel[(rel.Length - 1)] = $@"_pdf\{pedido.Handle}.pdf";
            String nomeRel = String.Join(@"\", rel);

            report.ExportToPdf(nomeRel);
            report.Dispose();

            retorno.Data = nomeRel;

            return retorno;
        }
        /// <summary>
        /// Checks the customer's email, the branch template and the layout path in turn, stopping
        /// with a failure at the first one that is missing; only then does it build the PDF and
        /// send it.
        /// </summary>
        public RetornoApi Email(long handlePedido)
        {
            RetornoApi retorno = new RetornoApi(true);

            string root = ConfigurationManager.AppSettings["UploadFolder"];

            var pedido = _repositoryPedido.Find(f => f.Handle == handlePedido);
            pedido.Itens = _repositoryPedidoItem.Consultar(c => c.HandlePedido == handlePedido).ToList();

            if (string.IsNullOrEmpty(pedido.Pessoa.Email))
            {
                retorno.IsValid = false;
                retorno.Msg = "Cliente não possui email cadastrado. Verifique.";

                return retorno;
            }

            // Settings come from the order's HandleFilial branch, while the branch names in the
            // body and subject are read through the order's price table.
            var filial = _repositoryFilial.Find(c => c.Handle == pedido.HandleFilial);

            if(filial.MensagemPedidoEmail == null)
            {
                retorno.IsValid = false;
                retorno.Msg = "Mensagem de email não configurada, verifique as configurações da filial!.";

                return retorno;
            }

            // Each *tag is replaced with order or customer data. Numero 42 prints as 00042, Total
            // uses the current culture's currency with two decimals, and null names become empty
            // text.
            var corpoEmail = filial.MensagemPedidoEmail
                .Replace("*num_pedido", $"{ pedido.Numero:00000}")
                .Replace("*total_pedido", $"{ pedido.Total:C2}")
                .Replace("*data_pedido", $"{pedido.Data:dd/MM/yyyy}")
                .Replace("*nome_cliente", pedido.Pessoa.Nome ?? "")
                .Replace("*nome_fantasia_cliente", pedido.Pessoa.Fantasia ?? "")
                .Replace("*cpf_cnpj_cliente", pedido.Pessoa.CnpjCpf ?? "")
                .Replace("*nome_filial", pedido.TabelaPreco.Filial.Nome ?? "")
                .Replace("*razao_filial", pedido.TabelaPreco.Filial.Razao ?? "");

            var assuntoEmail = $"[{pedido.TabelaPreco.Filial.Nome}] Pedido: {pedido.Numero:00000}";

            if (filial.PathRelPedidoSowZalneren == null)
            {
                retorno.IsValid = false;
                retorno.Msg = "Não é possível gerar o pedido para envio, verifique as configurações da filial no Trade!.";

                return retorno;
            }

            XtraReport report = new XtraReport();
            report.LoadLayout(System.IO.Path.Combine(root, filial.PathRelPedidoSowZalneren));
            report.DataSource = CreateDataSourceFromText(pedido); ;
            report.ShowPrintMarginsWarning = false;

            var rel = System.IO.Path.Combine(root, filial.PathRelPedidoSowZalneren).Split('\\');
            rel[(rel.Length - 1)] = $@"_pdf\{pedido.Handle}.pdf";
            String nomeRel = String.Join(@"\", rel);

            report.ExportToPdf(nomeRel);
            report.Dispose();

            // A zero port or timeout makes EnviarEmail keep SmtpClient's defaults. The customer's
            // name goes in as the sender display name. The PDF stays on disk whatever the send
            // result.
            retorno = EnviaEmail.EnviarEmail(
                filial.EmailHost,
                filial.EmailUsuario,
                filial.EmailSenha,
                filial.EmailPorta ?? 0,
                filial.Timeout ?? 0,
                filial.EmailAtivarSsl ?? false,
                pedido.Pessoa.Nome,
                pedido.Pessoa.Email,
                "",
                assuntoEmail,
                corpoEmail,
                new List<string>() { nomeRel },
                true);

            return retorno;
        }

        /// <summary>
        /// Serializes the whole order, including the Itens set just before, to JSON and fills a
        /// DevExpress JSON source from it, so the layout binds to the order's JSON property names.
        /// </summary>
        private static JsonDataSource CreateDataSourceFromText(Pedido pedido)
        {
            JsonDataSource dataSource = new JsonDataSource();
            string text = JsonConvert.SerializeObject(pedido);
            dataSource.JsonSource = new CustomJsonSource(text);

            dataSource.Fill();
            return dataSource;
        }

    }
}
