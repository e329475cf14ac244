/*
 * xUnit tests for BunSuu and Program.Main that assert exact ToString output. They expect signs and
 * common factors to be reduced at construction and after setting BunShi or BunBo. They expect the
 * four operators and negation to give reduced results, Main to return 0 or 1 with matching output,
 * and a zero denominator to throw.
 */
namespace BigInteger2
{
    using System;
    using System.IO;
    using Xunit;

    public class BunSuuTests
    {
        [Fact]
        public void YakuBunSuru()
        {
            Assert.Equal("-3/4", new BunSuu("6/-8").ToString());
            Assert.Equal("2", new BunSuu("4/2").ToString());
            Assert.Equal("-3/4", new BunSuu(6, -8).ToString());
        }

        [Fact]
        public void EnZan()
        {
            var a = new BunSuu("1/2");
            var b = new BunSuu("1/3");
            Assert.Equal("5/6", (a + b).ToString());
            Assert.Equal("1/6", (a - b).ToString());
            Assert.Equal("1/6", (a * b).ToString());
            Assert.Equal("3/2", (a / b).ToString());
            Assert.Equal("-1/2", (-a).ToString());
        }

        [Fact]
        public void SetteiDeYakuBun()
        {
            var a = new BunSuu(1, 4);
            a.BunShi = 2;
            Assert.Equal("1/2", a.ToString());
            a.BunBo = -4;
            Assert.Equal("-1/4", a.ToString());
        }

        [Fact]
        public void MainGaKotaeru()
        {
            var deru = new StringWriter();
            var err = new StringWriter();
            // Redirecting both streams lets the three Main calls below be checked together: only
            // the first succeeds, writing 2 (1/2 divided by 1/4), while the other two each write
            // usage text to the error writer.
            Console.SetOut(deru);
            Console.SetError(err);
            Assert.Equal(0, Program.Main(new[] { "1/2", "/", "1/4" }));
            Assert.Equal(1, Program.Main(new[] { "1/2", "^", "1/4" }));
            Assert.Equal(1, Program.Main(new String[0]));
            Assert.Equal("2", deru.ToString().Trim());
            Assert.StartsWith("usage", err.ToString());
        }

        [Fact]
        public void ZeroDeWaru()
        {
            Assert.Throws<DivideByZeroException>(() => new BunSuu("1/0"));
            Assert.Throws<DivideByZeroException>(() => new BunSuu(1, 2) / new BunSuu(0));
        }
    }
}
