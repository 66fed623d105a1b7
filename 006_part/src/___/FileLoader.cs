/*
 * Lazily yields the lines of a text source, one line per step of the enumeration; a
 * caller-supplied function opens the source from a path.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace 迭代器
{
    public class FileLoader
    {
        public static IEnumerable<string> ReadLine(Func<string, TextReader> provider, string path)
        {
            // The reader is disposed when enumeration finishes or the consuming loop exits early.
            using (var reader = provider(path))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    yield return line;
                }
            }
        }
    }
}
