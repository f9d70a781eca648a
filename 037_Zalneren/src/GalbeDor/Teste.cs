/*
 * Defines a class whose constructors store nothing; the string argument only goes to a local.
 */
using System;

namespace GalbeDor
{
    public class Teste
    {
        public Teste(string teste){
            String abc = teste;
        }
        public Teste()
        {
        }
    }
}
