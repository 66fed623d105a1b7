/*
 * Builds five Func<string, int> delegates that each return a string's length. They run from an
 * anonymous method down to the shortest lambda form. Each delegate is applied to its own source
 * text, and that text is printed with the length it returns. All the work runs in the constructor,
 * so creating an instance produces the whole output.
 */
using System;

namespace _6.Lambda表达式
{
    public class LambdaStyle
    {
        public LambdaStyle()
        {
            Console.WriteLine("This is Lambda expression style : ");
           
            // The anonymous method is the baseline. Each lambda after it drops one more piece of
            // syntax but returns the same result.
            Func<string, int> func1 = delegate(string text) { return text.Length; };
            Func<string, int> func2 = (string text) => { return text.Length; };
            Func<string, int> func3 = (string text) => text.Length;
            Func<string, int> func4 = (text) => text.Length;
            Func<string, int> func5 = text => text.Length;

            Console.WriteLine(string.Format(
                "[{0}]'s length is {1}",
           "delegate(string text) { return text.Length; };",
                func1("delegate(string text) { return text.Length; };"))
                );
            Console.WriteLine(string.Format(
                "[{0}]'s length is {1}",
           "(string text) => { return text.Length; };",
                func2("(string text) => { return text.Length; };")
                ));
            Console.WriteLine(string.Format(
                "[{0}]'s length is {1}",
           "(string text) => text.Length;",
                func3("(string text) => text.Length;")));
            Console.WriteLine(string.Format(
                "[{0}]'s length is {1}",
           "(text) => text.Length;",
                func4("(text) => text.Length;")));
            // This text starts with a space, so the printed length includes that leading space.
            Console.WriteLine(string.Format(
                "[{0}]'s length is {1}",
          " text => text.Length;",
                func5(" text => text.Length;")));
        }
    }
}
