/*
 * Parses command-line arguments into BunSuu values and prints either a single value or the result
 * of one arithmetic operator applied to two. Main delegates to KeiSan and treats a null return,
 * from a wrong argument count or an unknown operator, as a usage error with exit code 1.
 */
namespace BigInteger2
{
    using System;

    internal static class Program
    {
        public static int Main(String[] args)
        {
            try
            {
                BunSuu kotae = KeiSan(args);
                if (kotae == null)
                {
                    Console.Error.WriteLine("usage: BigInteger2 A [OP B]  (A, B: n or n/d; OP: + - * /)");
                    return 1;
                }
                Console.WriteLine(kotae);
                return 0;
            }
            catch (Exception e) when (e is FormatException || e is DivideByZeroException)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }

        private static BunSuu KeiSan(String[] args)
        {
            if (args.Length == 1)
                return new BunSuu(args[0]);
            if (args.Length != 3)
                return null;
            var a = new BunSuu(args[0]);
            var b = new BunSuu(args[2]);
            // Any operator other than these four, such as "^", falls through to null, so Main
            // prints the usage line.
            switch (args[1])
            {
                case "+": return a + b;
                case "-": return a - b;
                case "*": return a * b;
                case "/": return a / b;
            }
            return null;
        }
    }
}
