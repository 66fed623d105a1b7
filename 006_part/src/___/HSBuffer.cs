/*
 * Enumerates a fixed five-byte array as a ring for fifty values, starting at index 3 and wrapping.
 */
using System.Collections;

namespace 迭代器
{
    public class HSBuffer : IEnumerable
    {
        byte[] buffer;
        int startIndex = 3;

        public HSBuffer()
        {
            this.buffer = new byte[5] { 1, 2, 3, 4, 5 };
        }

        public IEnumerator GetEnumerator()
        {
            for (int count = 0; count < 50; count++)
            {
                // For example, count 0 reads index 3 (value 4), and count 2 reads (2+3)%5=0 (value
                // 1).
                yield return buffer[(count + startIndex) % buffer.Length];
            }
        }
    }
}
