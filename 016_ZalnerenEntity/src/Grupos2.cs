/*
 * Holds a Grupos2 record as a serializable object and adds a thumbnail built on demand from the
 * file path in Foto. Reading _Foto checks that the path is non-empty and that the file exists,
 * then loads it and hands it to ScaleImage. ScaleImage draws it onto a new Bitmap that fits inside
 * 65 by 65 and keeps its proportions. The other properties only read and write their fields,
 * without checks.
 */
using System;
using System.Drawing;
using System.IO;

namespace Zalneren.Entity
{
    [Serializable]
    public class Grupos2
    {
        #region Fields declaration
        private int _handle;
        private string _codigo;
        private string _nome;
        private string _reduzido;
        private string _tipo;
        /// <summary>
        /// Read by _Foto as a file system path; the image itself is not stored in this object.
        /// </summary>
        private string _foto;
        private bool _possui_composicao;
        private bool _permite_item_sem_valor;
        private bool _abrir_tela_excecoes;
        private int _status_producao;
        private bool _visivel_tela_lancamento;
        private int _handle_web;
        private string _nome_dif;
        private string _foto_whats;
        private bool _foto_whats_compactada;
        #endregion

        #region Properties declaration
        public virtual int Handle
        {
            get { return _handle; }
            set { _handle = value; }
        }
        public virtual string Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }
        public virtual string Nome
        {
            get { return _nome; }
            set { _nome = value; }
        }
        public virtual string Reduzido
        {
            get { return _reduzido; }
            set { _reduzido = value; }
        }
        public virtual string Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }
        public virtual string Foto
        {
            get { return _foto; }
            set { _foto = value; }
        }
        public virtual bool PossuiComposicao
        {
            get { return _possui_composicao; }
            set { _possui_composicao = value; }
        }
        public virtual bool PermiteItemSemValor
        {
            get { return _permite_item_sem_valor; }
            set { _permite_item_sem_valor = value; }
        }
        public virtual bool AbrirTelaExcecoes
        {
            get { return _abrir_tela_excecoes; }
            set { _abrir_tela_excecoes = value; }
        }
        public virtual int StatusProducao
        {
            get { return _status_producao; }
            set { _status_producao = value; }
        }
        public virtual bool VisivelTelaLancamento
        {
            get { return _visivel_tela_lancamento; }
            set { _visivel_tela_lancamento = value; }
        }
        public virtual int TipoFaturamento { get; set; }
        public virtual int HandleWeb
        {
            get { return _handle_web; }
            set { _handle_web = value; }
        }
        public virtual string NomeDif
        {
            get { return _nome_dif; }
            set { _nome_dif = value; }
        }
        public virtual string FotoWhats
        {
            get { return _foto_whats; }
            set { _foto_whats = value; }
        }
        public virtual bool FotoWhatsCompactada
        {
            get { return _foto_whats_compactada; }
            set { _foto_whats_compactada = value; }
        }
        public virtual string Plataforma { get; set; }
        public virtual bool PossuiCaracteristicaItem { get; set; }
        #endregion

        #region Property_calculated
        /// <summary>
        /// Handle 5 with name "ABC " gives "5 | ABC"; a null name throws because Trim is called on
        /// it.
        /// </summary>
        public virtual string Handle_Nome { get { return this._handle.ToString() + " | " + this._nome.Trim(); } }
        /// <summary>
        /// Each read opens the file again and returns a new Bitmap, which the caller owns and
        /// should dispose. It returns null when the path is empty or the file is missing.
        /// </summary>
        public virtual System.Drawing.Image _Foto
        {
            get
            {
                System.Drawing.Image img = null;

                if (!string.IsNullOrEmpty(this._foto) && File.Exists(this._foto))
                {
                    // The using disposes the loaded image once the scaled copy is drawn, which
                    // releases the file that Image.FromFile holds open. A file that is not a valid
                    // image makes FromFile throw.
                    using (System.Drawing.Image image = System.Drawing.Image.FromFile(this._foto))
                    {
                        img = ScaleImage(image, 65, 65);
                    }
                }

                return img;
            }
        }
        #endregion

        #region Functions
        private static System.Drawing.Image ScaleImage(System.Drawing.Image image, int maxWidth, int maxHeight)
        {
            var ratioX = (double)maxWidth / image.Width;
            var ratioY = (double)maxHeight / image.Height;
            // The smaller ratio makes the result fit both limits. 260x130 gives ratios 0.25 and
            // 0.5, so 0.25 and a 65x32 result. 20x10 gives 3.25 and 6.5, so a small image is
            // enlarged to 65x32 as well.
            var ratio = Math.Min(ratioX, ratioY);

            // The int casts truncate. A side that would truncate to 0 is kept at 1 so new
            // Bitmap gets a valid size; for example, 1000x10 gives 65x1.
            var newWidth = Math.Max(1, (int)(image.Width * ratio));
            var newHeight = Math.Max(1, (int)(image.Height * ratio));

            // new Bitmap uses the default 32-bit ARGB format and is returned undisposed; only the
            // Graphics used to draw on it is disposed here.
            var newImage = new Bitmap(newWidth, newHeight);
            using (var graphics = Graphics.FromImage(newImage))
                graphics.DrawImage(image, 0, 0, newWidth, newHeight);
            return newImage;
        }
        #endregion
    }
}
