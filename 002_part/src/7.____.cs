/*
 * Builds an expression tree adding constants 2 and 3, prints the tree, then compiles it into a
 * delegate and prints 5.
 */
using System;
using System.Linq.Expressions;

namespace _7.表达式树
{
    class Program
    {
        static void Main(string[] args)
        {
            Expression left = Expression.Constant(2);
            Expression right = Expression.Constant(3);
            Expression add = Expression.Add(left, right);
            // Prints the tree's text, "(2 + 3)", not the sum.
            Console.WriteLine(add);
            Func<int> func = Expression.Lambda<Func<int>>(add).Compile();
            Console.WriteLine(func());
            Console.ReadKey();
        }
    }
}
