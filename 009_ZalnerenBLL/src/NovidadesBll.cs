using Zalneren.Entity;
using Zalneren.Entity.DTO;
using System.Linq;

namespace Zalneren.BLL
{
    public class NovidadesBll
    {
        private readonly EntityManagerBLL managerBLL;

        public NovidadesBll()
        {
            managerBLL = new EntityManagerBLL();
        }
        public NovidadesBll(EntityManagerBLL managerBLL)
        {
            this.managerBLL = managerBLL;
        }

        /// <summary>
        /// Informa se possui alguma novidade ainda não visualizada em Sala
        /// </summary>
        /// <returns></returns>
        public bool PossuiNovidadesSemVisualizacao()
        {
            // This starting value is always overwritten by the query below.
            var novidadesSemVisualizacao = true;
            
            var novidades = managerBLL.Consultar<Novidades>(x => x.Visualizado == false);

            // Any() is evaluated after ToList, so all unread rows are loaded just to test whether
            // at least one exists.
            novidadesSemVisualizacao = (from s in novidades
                                        select new
                                        {
                                            s.Visualizado
                                        }).ToList().Any();

            return novidadesSemVisualizacao;
        }

        /// <summary>
        /// Seta todas as novidades como visualizadas.
        /// </summary>
        /// <returns></returns>
        public RetornoDto AtualizarNovidades()
        {
            // Failures do not throw. They come back as IsValid false, with the exception message.
            var retorno = new RetornoDto(true);
            //Isso pode ser feito de uma consulta para cada novidade, mas como nesse ponto não existe motivo para isso, ficará desta forma.
            var sql = @"UPDATE NOVIDADES SET VISUALIZADO = 1 WHERE VISUALIZADO = 0";

            try
            {
                // A single set-based UPDATE clears all unread news at once. It is idempotent, so a
                // second call changes no rows.
                managerBLL.ExecuteNonQuery(sql);
            }
            catch (System.Exception ex)
            {
                retorno.IsValid = false;
                retorno.Message = ex.Message;
            }


            return retorno;
        }

    }
}
