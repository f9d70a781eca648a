/*
 * Event data that hands a handler an IntegracaoFactory; OnOff_Line takes that integration offline
 * by calling the factory's Desconectar, so the factory must have been created first.
 */
using System;
using Zalneren.Integracao.Foods.Util;

namespace Zalneren.Integracao.Foods.Dto
{
    public class IntegracaoEventArgs : EventArgs
    {
        #region Propriedades

        private readonly IntegracaoFactory integracaoFactory;
        #endregion



        #region Construtor

        public IntegracaoEventArgs(IntegracaoFactory integracaoFactory)
        {
            this.integracaoFactory = integracaoFactory;
        }

        #endregion

        #region Metodos

        public void OnOff_Line()
        {
            //Tenta desconectar da api
            integracaoFactory.Desconectar();
        }

        #endregion
    }
}
