/*
 * Holds a fraction of two BigIntegers in lowest terms with a positive denominator. Every
 * constructor and setter ends in YakuBun, which divides both parts by gcm and moves the sign to
 * the numerator. The operators cross-multiply and build results through the two-argument
 * constructor, so the results come out reduced.
 */
namespace BigInteger2
{
    using System;
    using System.Numerics;

    internal class BunSuu
    {
        private BigInteger _bunShi;
        private BigInteger _bunBo;
        public BigInteger BunShi 
        {
            get { return _bunShi;}
            set {
                _bunShi = value;
                // Reduces against the current denominator, so setting 2 on 1/2 yields 1/1.
                YakuBun();
            }
        }

        public BigInteger BunBo 
        {
            get { return _bunBo;}
            set {
                _bunBo = value;
                YakuBun();
            }
        }

        public BunSuu(BigInteger bunShi, BigInteger bunBo)
        {
            this._bunShi = bunShi;
            this._bunBo = bunBo;
            YakuBun();
        }
        public BunSuu(BigInteger bunShi)
        {
            this._bunShi = bunShi;
            this._bunBo = 1;
            YakuBun();
        }
        public BunSuu(String bunSuu)
        {
            var s = bunSuu.Split("/");
            if (s.Length == 1)
            {
                this._bunShi = BigInteger.Parse(s[0]);
                this._bunBo = 1;
            }
            else if (s.Length == 2)
            {
                this._bunShi = BigInteger.Parse(s[0]);
                this._bunBo = BigInteger.Parse(s[1]);
            }
            YakuBun();

        }
        public static BigInteger gcm(BigInteger n1, BigInteger n2)
        {
            // Euclid's algorithm; a zero n2 makes % throw. The sign of the result follows the
            // operands, e.g. gcm(-6, 4) is -2.
            BigInteger r = n1 % n2;
            if (r != 0)
                return gcm(n2, r);
            return n2;
        }

        /// <summary>
        /// 約分する
        /// </summary>
        public void YakuBun()
        {
            BigInteger m = gcm(this._bunShi, this._bunBo);
            this._bunShi /= m;
            this._bunBo /= m;
            // A negative gcm can leave the sign on the denominator: 6/-4 becomes 3/-2, then -3/2.
            if (this._bunBo < 0)
            {
                this._bunShi *= -1;
                this._bunBo *= -1;
            }
        }

        public override String ToString()
        {
            // Reduced integers have denominator 1 and print without "/1", the same form the string
            // constructor reads.
            if (this.BunBo == 1)
                return this.BunShi.ToString();
            return this.BunShi.ToString() + "/" + this.BunBo.ToString();
        }
        public static BunSuu operator +(BunSuu a, BunSuu b)
        {
            // Cross-multiplies over the product of the denominators, e.g. 1/2 + 1/3 = 5/6.
            return new BunSuu(a.BunShi * b.BunBo + b.BunShi * a.BunBo, a.BunBo*b.BunBo);
        }

        public static BunSuu operator -(BunSuu a, BunSuu b)
        {
            return new BunSuu(a.BunShi * b.BunBo - b.BunShi * a.BunBo, a.BunBo * b.BunBo);
        }

        public static BunSuu operator -(BunSuu a)
        {
            return new BunSuu(a.BunShi * -1, a.BunBo);
        }

        public static BunSuu operator *(BunSuu a, BunSuu b)
        {
            return new BunSuu(a.BunShi * b.BunShi, a.BunBo * b.BunBo);
        }

        public static BunSuu operator /(BunSuu a, BunSuu b)
        {
            // Multiplies by the reciprocal; a zero divisor makes a zero denominator, so the
            // constructor's gcm throws.
            return new BunSuu(a.BunShi * b.BunBo, a.BunBo * b.BunShi);
        }

    }
}
