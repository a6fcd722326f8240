using System;

namespace PelveTra
{
    class Shifr
    {
        // — Два простых числа p и q;

        public int p;

        public int q;

        //  - Модуль n.Вычисляем его как произведение простых чисел: n = p * q

        public int n;

        //— Вычисляем функцию Эйлера по формуле(p-1)(q-1);

        // — По функции Эйлера выбираем число e таким образом, чтобы выполнялось условие:
        // 1 < e < (p - 1)(q - 1) и чтобы e и(p - 1)(q - 1) не имели общих делителей.

        public int e;

        //— Вычисляем d так, чтобы было справедливо равенство: d * e mod( (p-1)(q-1) ) = 1

        public int d;

        public static string phraze;

        /// <summary>
        /// n = 193 * 73 = 14089; (p-1)(q-1) = 192 * 72 = 13824, and 257 * 75521 = 1404 * 13824 + 1,
        /// so d inverts e.
        /// </summary>
        public Shifr()
        {
            p = 193;
            q = 73;
            n = p * q;
            e = 257;
            d = 75521; ;
        }

        public static int[] codePhraze;

        public void ShifrCode()
        {
            codePhraze = code(phraze, e, n);
        }

        public static char[] decoding;

        /// <summary>
        /// Reads the static codePhraze, so ShifrCode must have run first.
        /// </summary>
        public void ShifrDecode()
        {
            decoding = decode(codePhraze, d, n);
        }

        //Метод для проверки, простое ли число

        public int isSimple(int number)
        {
            if (number == 1) return 0;
            for (int i = 2; i <= Math.Sqrt(number); i++)
            {
                if (number % i == 0) return 0;
            }
            return 1;
        }

        //Метод для вычисления остатка

        public int ostat(int x, int y, int z)
        {
            // Computes x to the power y mod z by y-1 repeated multiplications, so decoding takes
            // 75520 steps per character; y of 1 or less returns x unreduced.
            int numbStep = x;
            for (int step = y - 1; step > 0; step--)
                numbStep = (numbStep * x) % z;
            return numbStep;
        }

        // Метод кодирования

        public Int32[] code(string c, int e, int n)
        {
            Int32[] numbCode = new Int32[c.Length];

            for (int i = 0; i < c.Length; i++)
            {
                numbCode[i] = ostat(c[i], e, n);
            }

            return numbCode;
        }

        // Метод декодирования

        public char[] decode(Int32[] c, int d, int n)
        {
            char[] numbDecode = new char[c.Length];
            for (int i = 0; i < c.Length; i++)
            {
                numbDecode[i] = (char)ostat(c[i], d, n);
            }
            return numbDecode;
        }
    }
}
