/*
 * Holds a record's text, count, flag and time values alongside the PictureBox and Label controls
 * shown for it and their coordinates and sizes, all as plain get/set properties with no logic.
 */
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Foods
{
    public class PainelMesa
    {
        public int handle { get; set; }
        public string codigo { get; set; }
        public string nomeMesa { get; set; }
        public string status { get; set; }
        public int quantidadePessoas { get; set; }
        public bool solicitouConta { get; set; }
        /// <summary>
        /// Nullable, so it stays null until a time is assigned.
        /// </summary>
        public Nullable<System.DateTime> horarioUltimaAlteracao { get; set; }
        public bool inativa { get; set; }
        public bool atualizar { get; set; }
        /// <summary>
        /// These controls are only referenced here and stay null until set.
        /// </summary>
        public PictureBox objeto { get; set; }
		public Label lblMesa { get; set; }
        public Label lblMesaNome { get; set; }
        public PictureBox balao { get; set; }
        public Label lblBalaoMesa { get; set; }
        public PictureBox agrupado { get; set; }
        /// <summary>
        /// Nothing here keeps these two coordinate pairs in step.
        /// </summary>
        public int posPictureX { get; set; }
        public int posPictureY { get; set; }
        public int posX { get; set; }
        public int posY { get; set; }
        public int tamanhoObjetoW { get; set; }
        public int tamanhoObjetoH { get; set; }
    }
}
