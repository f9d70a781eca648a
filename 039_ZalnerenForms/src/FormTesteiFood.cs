/*
 * Runs an iFood merchant authorization test from three buttons. Each button builds the same
 * AplicacaoIfood settings and calls one static method of iFoodMerchantConect. The steps depend on
 * each other: the user-code call fills the verifier box, the token call sends the code typed into
 * textBox1 together with that verifier, and the refresh call sends whatever the refresh memo
 * holds. Each handler writes results only when Sucesso is true; otherwise the boxes stay unchanged
 * and no message is shown.
 */
using System;

namespace Zalneren.Forms
{
    public partial class FormTesteiFood : DevExpress.XtraEditors.XtraForm
    {
        public FormTesteiFood()
        {
            InitializeComponent();
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            var aplicacao = new Entity.AplicacaoIfood()
            {
                ClientId = "YOUR_CLIENT_ID",
                ClientSecret = "YOUR_CLIENT_SECRET",
                NomeApp = "app-Teste-iFoodMerchant",
                UrlApi = "https://merchant-api.ifood.com.br"
            };

            // Objeto is cast to RetornoUserCode three times below, so any other non-null type
            // there throws InvalidCastException.
            var iFood = Integracao.Foods.Solucoes.iFoodMerchant.iFoodMerchantConect.UserCode(aplicacao);

            if (iFood.Sucesso)
            {
                txtUserCode.Text = ((Entity.DTO.iFoodMerchant.RetornoUserCode)iFood.Objeto).UserCode;
                txtLink.Text = ((Entity.DTO.iFoodMerchant.RetornoUserCode)iFood.Objeto).VerificationUrlComplete;
                txtAuthorizationCodeVerifier.Text = ((Entity.DTO.iFoodMerchant.RetornoUserCode)iFood.Objeto).AuthorizationCodeVerifier;
            }
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            var aplicacao = new Entity.AplicacaoIfood()
            {
                ClientId = "YOUR_CLIENT_ID",
                ClientSecret = "YOUR_CLIENT_SECRET",
                NomeApp = "app-Teste-iFoodMerchant",
                UrlApi = "https://merchant-api.ifood.com.br"
            };

            // Both values are read from the text boxes as they are, so empty boxes are passed on
            // without any check.
            var iFood = Integracao.Foods.Solucoes.iFoodMerchant.iFoodMerchantConect.Token(aplicacao, textBox1.Text, txtAuthorizationCodeVerifier.Text);

            if (iFood.Sucesso)
            {
                mmAccessToken.Text = ((Entity.DTO.iFoodMerchant.RetornoToken)iFood.Objeto).AccessToken;
                mmRefreshToken.Text = ((Entity.DTO.iFoodMerchant.RetornoToken)iFood.Objeto).RefreshToken;
            }
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            var aplicacao = new Entity.AplicacaoIfood()
            {
                ClientId = "YOUR_CLIENT_ID",
                ClientSecret = "YOUR_CLIENT_SECRET",
                NomeApp = "app-Teste-iFoodMerchant",
                UrlApi = "https://merchant-api.ifood.com.br"
            };

            // The memo is read at click time, so this works after Token or after a refresh token
            // is pasted in by hand.
            var iFood = Integracao.Foods.Solucoes.iFoodMerchant.iFoodMerchantConect.RefreshToken(aplicacao, mmRefreshToken.Text);

            if (iFood.Sucesso)
            {
                // Both memos are overwritten, so the next refresh click sends the newly returned
                // refresh token.
                mmAccessToken.Text = ((Entity.DTO.iFoodMerchant.RetornoToken)iFood.Objeto).AccessToken;
                mmRefreshToken.Text = ((Entity.DTO.iFoodMerchant.RetornoToken)iFood.Objeto).RefreshToken;
            }
        }
    }
}
