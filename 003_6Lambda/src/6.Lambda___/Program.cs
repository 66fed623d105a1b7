/*
 * Creates LambdaStyle for its printed output, then waits on console input before exiting.
 */
using System;

namespace _6.Lambda表达式
{
    class Program
    {
        static void Main(string[] args)
        {
            new LambdaStyle();
            Console.Read();
        }
    }
}
