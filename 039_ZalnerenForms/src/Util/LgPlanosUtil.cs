/*
 * Checks and updates LgPlanos records: a plan with LPlanoEspelho set is reported to the user and
 * yields true so the caller can abort, and the BLL update for a plan and account runs, stamped
 * with the current login, only when a plan with that handle exists.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Util
{
    public class LgPlanosUtil
    {
        public static bool getValidarOperacaoPlanoEspelho(LgPlanos plano)
        {
            if (plano.LPlanoEspelho)
            {
                ControlMessage.ShowMessage("Esta operação não será permitida porque o Plano é Espelho.");

                return true;
            }
            else
                return false;
        }

        public static void setAtualizarPlanoEspelho(int plnCtbHandle, int ctaCtbHandle)
        {
            LgPlanos plano = new LgPlanosBLL().getPlanoPorPlanHandle(plnCtbHandle);

            if (plano != null)
            {
                new LgPlanosBLL().setAtualizarPlanoEspelho(plnCtbHandle, ctaCtbHandle, GlobalUsuario.Usuario.Login);
            }
        }
    }
}
