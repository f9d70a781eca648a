/*
 * Two helpers that always throw: one writes the message to the console and rethrows the given
 * exception, the other throws a new Exception carrying the text.
 */
using System;

namespace Zalneren.Component.Infra.Util
{
    public static class Excecao
    {
        public static void TratarException(Exception exception)
        {
            Console.Write($"Erro -> {exception.Message}");
            throw exception;
        }

        public static void LevantarException(string message)
        {
            throw new Exception(message);
        }
    }
}
