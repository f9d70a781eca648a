/*
 * Holds the process-wide configuration objects in static properties and derives formatting and
 * validation answers from them. Decimal counts for quantities and values come from the rounding
 * settings in Config, read through a single digit-position scan. The posting-date check compares a
 * date against the permitted window and may ask the user whether to go on. Config must be
 * assigned, normally through setAtualizarGlobalConfig, before any member that reads it, since none
 * of them checks it for null.
 */
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Util;
using Zalneren.Util.enums;
using System;

namespace Zalneren.Forms.Util {

    public class GlobalConfig {
        public static Config Config { get; set; }
        public static ConfigCtb ConfigCtb { get; set; }
        public static ConfigLicenca ConfigLicenca { get; set; }


        /// <summary>
        /// Returns how many decimal places lead up to the first "1" digit of a value formatted with
        /// six decimals, scanning indexes 2 to 7, which assumes one integer digit and a
        /// one-character separator. Example: 0.01 formats as "0.010000" (or "0,010000"), index 2 is
        /// "0" and index 3 is "1", so the result is 2; 0.001 gives 3; a text with no "1" in those
        /// places gives 0.
        /// </summary>
        private static int getQtdCasasMascara(string mascara) {
            if (mascara.Substring(2, 1) == "1") return 1;
            else if (mascara.Substring(3, 1) == "1") return 2;
            else if (mascara.Substring(4, 1) == "1") return 3;
            else if (mascara.Substring(5, 1) == "1") return 4;
            else if (mascara.Substring(6, 1) == "1") return 5;
            else if (mascara.Substring(7, 1) == "1") return 6;
            else return 0;
        }

        /// <summary>
        /// The decimal count for quantities is returned as text, so an ArredondaQtd of 0.001 yields
        /// "3".
        /// </summary>
        public static string getMascaraQuantidade() {
            string result = "";

            result = getQtdCasasMascara(Config.ArredondaQtd.ToString("N6")).ToString();

            if (result == "")
                throw new Exception("Máscara de Quantidade incorreta.\nVerifique configuração do sistema.");

            return result;
        }

        /// <summary>
        /// Same scan as getMascaraQuantidade, applied to ArredondaVlr.
        /// </summary>
        public static string getMascaraValor() {
            string result = "";

            result = getQtdCasasMascara(Config.ArredondaVlr.ToString("N6")).ToString();

            if (result == "")
                throw new Exception("Máscara de Valor incorreta.\nVerifique configuração do sistema.");

            return result;
        }

        /// <summary>
        /// Each field code gets its own power of ten, rising by a factor of 10 from qtd (1) to
        /// vlrbase (10000). Unknown codes fall back to 1, so the result cannot tell them apart from
        /// qtd.
        /// </summary>
        public static int getDivisor(int campo) {

            switch (campo) {
                case (int)campos.qtd:
                    return 1;
                case (int)campos.vlrunitario:
                    return 10;
                case (int)campos.vlrtotal:
                    return 100;
                case (int)campos.vlrliquido:
                    return 1000;
                case (int)campos.vlrbase:
                    return 10000;
                default:
                    return 1;
            }
        }
        
        /// <summary>
        /// Integer form of the quantity scan, for callers that need a number rather than text.
        /// </summary>
        public static int getQtdCasasQuantidade() {
            return getQtdCasasMascara(Config.ArredondaQtd.ToString("N6"));
        }

        public static int getQtdCasasValor() {
            return getQtdCasasMascara(Config.ArredondaVlr.ToString("N6"));
        }

        /// <summary>
        /// Instance method, unlike the rest of the class. It builds a "+hh:mm" or "-hh:mm" text for
        /// the machine's current UTC offset. TimeSpan.ToString gives "-03:00:00" for a negative
        /// offset, but "03:00:00" with no sign for a positive or zero one. A "+" is therefore added
        /// before the first six characters are kept, so a zero offset becomes "+00:00".
        /// </summary>
        public string getRetornarFusoHorarioMaquina() {
            TimeZone localZone = TimeZone.CurrentTimeZone;
            DateTime dateTime = DateTime.Now;
            var offset = localZone.GetUtcOffset(dateTime).ToString();
            if (!offset.StartsWith("-"))
                offset = "+" + offset;
            return offset.Substring(0, 6);
        }

        /// <summary>
        /// Returns true when either bound of the window is null, or when the date falls inside it,
        /// both bounds included. Outside the window, with opcaoDePermitir false, the message is
        /// shown and the date is rejected. With opcaoDePermitir true, the user is asked with "no"
        /// as the default, and the date is accepted only on a yes. nomeCampo labels the date in the
        /// message.
        /// </summary>
        public static bool getValidarDataPeriodoLancamento(DateTime dataLancamento, bool opcaoDePermitir, string nomeCampo = null) {

            if (Config.DataPermissaoLanctoIni != null && Config.DataPermissaoLanctoFim != null) {

                // The date goes through DateTimeUtil.RemoveHoras before both the comparison and
                // the message, so both use the adjusted value.
                dataLancamento = DateTimeUtil.RemoveHoras(dataLancamento);

                if (dataLancamento < Config.DataPermissaoLanctoIni.GetValueOrDefault() || dataLancamento > Config.DataPermissaoLanctoFim.GetValueOrDefault()) {

                    if (String.IsNullOrEmpty(nomeCampo))
                        nomeCampo = "Data Informada";

                    if (!opcaoDePermitir) {
                        ControlMessage.ShowMessage(
                            $"A data informada está fora do período permitido para lançamento.\n\n" +
                            $"{nomeCampo} = {dataLancamento.ToString("dd/MM/yyyy")}" +
                            $"\nPeríodo Permissão Inicial = {Config.DataPermissaoLanctoIni.Value.ToString("dd/MM/yyyy")}" +
                            $"\nPeríodo Permissão Final = {Config.DataPermissaoLanctoFim.Value.ToString("dd/MM/yyyy")}"
                        );
                        return false;
                    }

                    else {
                        if (!ControlMessage.ShowMessageConfirmationDefaultNo(
                            $"A data informada está fora do período permitido para lançamento.\n\n" +
                            $"{nomeCampo} = {dataLancamento.ToString("dd/MM/yyyy")}" +
                            $"\nPeríodo Permissão Inicial = {Config.DataPermissaoLanctoIni.Value.ToString("dd/MM/yyyy")}" +
                            $"\nPeríodo Permissão Final = {Config.DataPermissaoLanctoFim.Value.ToString("dd/MM/yyyy")}" +
                            $"\n\nDeseja continuar com a data informada ?"
                        )

                        )
                            return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// The promotion flag is true when the GERAL/UTILIZA_PROMOCAO_VENDA parameter, upper-cased,
        /// equals "SIM". It is stored on the incoming object before that object becomes the shared
        /// Config, so the new Config is never visible without the flag. If the parameter lookup
        /// throws, or returns null so that ToUpper throws, Config keeps its previous value.
        /// </summary>
        public static void setAtualizarGlobalConfig(Config config) {
            config._ParamUtilizaPromocaoVenda = (new ParametrosBLL().getValorParametro("GERAL", "UTILIZA_PROMOCAO_VENDA").ToUpper() == "SIM");
            Config = config;
        }
    }
}
