/*
 * A search form for bot tasks, built on the FormPes base class. The constructor sets the key
 * column, a key string and the maintenance form type. Delete refuses to remove a task while any
 * message points to it. The Messages button opens a message dialog for the focused row. The
 * Duplicate button copies the focused task, then copies each of its messages onto the new task.
 */
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.Forms.Forms.Rotina;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesBotTarefa : Zalneren.Forms.Pesquisa.FormPes
    {
        public FormPesBotTarefa()
        {
            //Pré inicializando...
            InitializeComponent();
            // "handle" is the FieldName of the first grid column, the same field both button
            // handlers read from the focused row.
            Key = "handle";
            Chave = "PesBotTarefa";
            ClassForm = typeof(Manutencao.FormManBotTarefa);
        }

        protected override void Delete(object value)
        {
            try
            {
                // One matching message is enough to block the delete, so only the first is
                // fetched.
                Entity.BotMensagem _botMensagem = managerBll.Consultar<Entity.BotMensagem>(c => c.HandleBotTarefa.Handle == (int)value).FirstOrDefault();

                if (_botMensagem != null)
                {
                    // Thrown inside the try so the delete below never runs, and the catch shows
                    // this text as an error.
                    throw new Exception("Não será permitido a exclusão da tarefa pois existem mensagens cadastradas!");
                }
                else
                {
                    managerBll.DeleteAutoTransaction<Entity.BotTarefa>((int)value);
                    Zalneren.Forms.Controls.ControlMessage.ShowMessageInformation(Properties.ResourceMessage.ProcessoExecutadoComSucesso);
                }         

            }
            catch (Exception ex)
            {
                Zalneren.Forms.Controls.ControlMessage.ShowMessageError(ex.Message);
            }
        }

        private void btnMensagens_Click(object sender, EventArgs e)
        {
            object _valor = ((GridView)gridViewPes).GetFocusedRowCellValue("handle");
            // With no focused row, for example on an empty grid, the value is null and no dialog
            // opens.
            if (_valor == null)
            {
                return;
            }
            int _bot = (int)_valor;

            using (FormRotBotMensagem form = new FormRotBotMensagem())
            {
                form._bot = _bot;
                form.ShowDialog();
            }
        }

        private void btnDuplicar_Click(object sender, EventArgs e)
        {
            try
            {
                Entity.BotTarefa _tarefa = new Entity.BotTarefa();
                // There is no null check here, so with no focused row the cast throws and the
                // catch handles it.
                int _handle = (int)((GridView)gridViewPes).GetFocusedRowCellValue("handle");

                // If no task matches, this is null, and the next line throws before anything is
                // inserted.
                Entity.BotTarefa _tarefaConsultar = managerBll.Consultar<Entity.BotTarefa>(c => c.Handle == _handle).FirstOrDefault();

                _tarefa.Nome = _tarefaConsultar.Nome;
                _tarefa.DataInicial = _tarefaConsultar.DataInicial;
                _tarefa.DataFinal = _tarefaConsultar.DataFinal;

                // The new task is inserted before its messages so that each copied message can
                // reference it through HandleBotTarefa.
                managerBll.InsertAutoTransaction(_tarefa);

                // Messages are looked up by the source handle. Duplicating a task with three
                // messages inserts one task and three messages.
                List<Entity.BotMensagem> _botMensagens = managerBll.Consultar<Entity.BotMensagem>(c => c.HandleBotTarefa.Handle == _handle).ToList();

                foreach (Entity.BotMensagem item in _botMensagens)
                {
                    Entity.BotMensagem _mensagem = new Entity.BotMensagem();

                    _mensagem.HandleBotTarefa = _tarefa;
                    _mensagem.Classificacao = item.Classificacao;
                    _mensagem.Delay = item.Delay;
                    _mensagem.Mensagem = item.Mensagem;
                    _mensagem.Sequencia = item.Sequencia;
                    _mensagem.Tipo = item.Tipo;

                    managerBll.InsertAutoTransaction(_mensagem);
                }

                Zalneren.Forms.Controls.ControlMessage.ShowMessageInformation("Mensagens duplicadas com sucesso!");
            }
            catch (Exception ex)
            {
                Zalneren.Forms.Util.TratarExcecao.Executar(ex);
            }
        }
    }
}
