/*
 * Prints the fifty ring-buffer values, then each line of a text file under the library's root
 * path, then waits for input.
 */
using System;

namespace 迭代器
{
    class Program
    {
        static void Main(string[] args)
        {
            // HSBuffer is non-generic, so each item is a boxed byte typed as object.
            foreach (var item in new HSBuffer())
            {
                Console.WriteLine(item.ToString());
            }
            foreach (var item in FileLoader.ReadLine(System.IO.File.OpenText, System.IO.Path.Combine(PractiseDemoLib.Util.RootPath, "迭代器.txt")))
            {
                Console.WriteLine(item);
            }
            Console.Read();
        }
    }
}
