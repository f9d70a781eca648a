/*
 * Plain data holder with no behavior of its own, pairing a card's record values, such as table
 * name, status, head count and whether the bill was requested, with the WinForms picture boxes and
 * labels that show it, plus integer position and size values.
 */
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Foods
{
    public class PainelCartao
    {
        public int handle { get; set; }
        public string codigo { get; set; }
        public string nomeMesa { get; set; }
        public string status { get; set; }
        public int quantidadePessoas { get; set; }
        public bool solicitouConta { get; set; }
        /// <summary>
        /// Nullable, so a card can carry no last-change time at all; readers must check HasValue
        /// first.
        /// </summary>
        public DateTime? horarioUltimaAlteracao { get; set; }
        public bool inativo { get; set; }
        public bool atualizar { get; set; }
        public PictureBox objeto { get; set; }
        public Label lblCartao { get; set; }
        public Label lblCartaoNome { get; set; }
        public PictureBox balao { get; set; }
        public Label lblBalaoCartao { get; set; }
        public PictureBox agrupado { get; set; }
        public int handlePedido { get; set; }

        /* Itens para movimentação do Container do Cartão */
        public int posPictureX { get; set; }
        public int posPictureY { get; set; }
        /// <summary>
        /// No code here keeps these in step with the controls' own Location or Size.
        /// </summary>
        public int posX { get; set; }
        public int posY { get; set; }
        public int tamanhoObjetoW { get; set; }
        public int tamanhoObjetoH { get; set; }
    }
}
