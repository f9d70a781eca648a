/*
 * Finds the open cash terminal, meaning a CaixaTerminal with no closing time, for a user. When
 * UTILIZA_MODULO_CAIXA_TERMINAL in module GERAL is not "SIM", it returns 0 without querying
 * terminals. Otherwise the open terminals are filtered by machine name, by the user who opened
 * them, or by both, depending on MODELO_CAIXATERMINAL. The handle of the first match is returned,
 * and when nothing matches an exception is thrown rather than 0 returned.
 */
using QuaviLor.Infra;
using QuaviLor.Models;
using QuaviLor.Models.Enum;
using System;
using System.Linq;

namespace QuaviLor.Negocio.Pessoas
{
    public class CaixaBo: ICaixaBo
    {
        private readonly IRepository<Pessoa> _repositoryPessoa;
        private readonly IRepository<Parametro> _repositoryParametro;
        private readonly IRepository<CaixaTerminal> _repositoryCaixaTerminal;

        public CaixaBo(IRepository<Pessoa> repositoryPessoa, IRepository<Parametro> repositoryParametro, IRepository<CaixaTerminal> repositoryCaixaTerminal)
        {
            _repositoryPessoa = repositoryPessoa;
            _repositoryParametro = repositoryParametro;
            _repositoryCaixaTerminal = repositoryCaixaTerminal;
        }

        public int BuscarCaixaAberto(string usuario)
        {
            var utilizaModuloCaixaTerminal = _repositoryParametro.Consultar(c => c.Descricao == "UTILIZA_MODULO_CAIXA_TERMINAL" && c.Modulo == "GERAL").FirstOrDefault().Valor == "SIM";
            if (!utilizaModuloCaixaTerminal)
                return 0;

            // Environment.MachineName is the name of the machine running this process.
            var nomeMaquina = Environment.MachineName;
            // The query is only composed here; the filters below are added to it before anything
            // runs.
            var caixaTerminal = _repositoryCaixaTerminal.Consultar(c => c.DataHoraFechamento == null);
            var modeloCaixaTerminal = getModeloCaixaTerminal();

            // Unico has no case, so under that model any open terminal qualifies.
            switch(modeloCaixaTerminal)
            {
                case ModeloCaixaTerminalEnum.Maquina:
                    // Names are compared after ToLower on both sides, so letter case is ignored.
                    caixaTerminal = caixaTerminal.Where(w => w.NomeMaquina.ToLower().Equals(nomeMaquina.ToLower()));
                    break;
                case ModeloCaixaTerminalEnum.Usuario:
                    caixaTerminal = caixaTerminal.Where(w => w.UsuAbertura.ToLower().Equals(usuario.ToLower()));
                    break;
                case ModeloCaixaTerminalEnum.MaquinaUsuario:
                    caixaTerminal = caixaTerminal.Where(w => w.NomeMaquina.ToLower().Equals(nomeMaquina.ToLower()) && w.UsuAbertura.ToLower().Equals(usuario.ToLower()));
                    break;
            }
            
            // Any and FirstOrDefault each run the composed query, and the first open terminal
            // found gives the handle.
            return caixaTerminal.Any()
                    ? caixaTerminal.FirstOrDefault().Handle
                    : throw new Exception("Não foi encontrado um caixa aberto no sistema.");                    
        }

        public ModeloCaixaTerminalEnum getModeloCaixaTerminal()
        {
            // Codes 1 to 4 map to the four models, and any other value falls back to
            // MaquinaUsuario.
            var modeloCaixaTerminal = _repositoryParametro.Consultar(c => c.Descricao == "MODELO_CAIXATERMINAL" && c.Modulo == "CAIXA_TERMINAL").FirstOrDefault().Valor;
            switch (modeloCaixaTerminal)
            {
                case "1":                    
                    return ModeloCaixaTerminalEnum.Unico;                    
                case "2":                    
                    return ModeloCaixaTerminalEnum.Maquina;                    
                case "3":                    
                    return ModeloCaixaTerminalEnum.Usuario;                    
                case "4":
                    return ModeloCaixaTerminalEnum.MaquinaUsuario;
                default:
                    return ModeloCaixaTerminalEnum.MaquinaUsuario;                    
            }
        }
    }
}
