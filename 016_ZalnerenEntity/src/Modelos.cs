using System;

namespace Zalneren.Entity
{
	/// <summary>
	/// Representa um objeto da classe Modelos
	/// (mapeado na tabela MODELOS do banco zalneren_main).
	/// </summary>
	///
	[System.SerializableAttribute()]
	public class Modelos
	{
        /// <summary>Screen model of the payables search (menu Modelotela 2001).</summary>
        public const int FINANCEIRO_PAGAR = 2001;
        /// <summary>Screen model of the receivables search, the next model after payables.</summary>
        public const int FINANCEIRO_RECEBER = 2002;

        private int handle;
        private string descricao;


		

        public virtual int Handle
		{
			get { return handle; }
			set { handle = value; }
		}

		
        public virtual string Descricao
		{
			get { return descricao; }
			set { descricao = value; }
		}

        /// <summary>
        /// Retorna codigo + descricao do objeto.
        /// </summary>
        public virtual string Handle_Descricao
        {
            get { return handle + " | " + descricao.Trim(); }
        }

        /// <summary>
        /// Retorna verificação de entrada ou saida
        /// </summary>
        public virtual string _EntSai
        {
            get
            {
                // The ranges skip 50, 100 and 150. Those handles, along with 0, negatives and
                // anything above 199, give an empty string. Example: 55 gives "S" and 120 gives
                // "E". The check reads the Handle property, so an override of Handle changes the
                // result.
                if (Handle >= 1 && Handle <= 49)
                    return "E";
                else
                if (Handle >= 51 && Handle <= 99)
                    return "S";
                else
                if (Handle >= 101 && Handle <= 149)
                    return "E";
                else
                if (Handle >= 151 && Handle <= 199)
                    return "S";
                else
                    return "";
            }
        }


        public Modelos()
		{
		}
	}
}
