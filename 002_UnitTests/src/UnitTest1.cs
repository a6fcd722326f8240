/*
 * Exercises static calculation methods of the PelveTra classes OrderUpplierAdd, ContractAdd,
 * WorkAdd and Salary, with two fixed cases per method. Each test builds inputs, calls one static
 * method and compares the result with a hard-coded number through Assert.AreEqual. The tests share
 * no state and can run in any order.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using PelveTra;
namespace UnitTests
{
    [TestClass]
    public class UnitTest1
    {
        [TestMethod]
        public void a5_b3_5_GetSumma_return17_5()
        {
            // результат
            double a = 5, b = 3.5;
            // 17.5 equals 5 times 3.5, so this case pins GetSumma to the product of its two
            // arguments.
            double actual = 17.5;
            //тест
            double expected = OrderUpplierAdd.GetSumma(a, b);
            Assert.AreEqual(actual, expected);
        }
        [TestMethod]
        public void a8_b2_GetSumma_return16()
        {
            // результат
            double a = 8, b = 2;
            // 8 times 2 gives 16, a second check that the result is the product a * b.
            double actual = 16;
            //тест
            double expected = OrderUpplierAdd.GetSumma(a, b);
            Assert.AreEqual(actual, expected);
        }

        /// <summary>
        /// GetCount counts the characters after the comma: 11 in "Слово, не воробей", the space
        /// after the comma included, and 8 in "Счастье, подарок".
        /// </summary>
        [TestMethod]
        public void aСлово__не_воробей_GetCount_return11()
        {
            // результат
            string a = "Слово, не воробей";
            double actual = 11;
            //тест
            double expected = ContractAdd.GetCount(a);
            Assert.AreEqual(actual, expected);
        }
        [TestMethod]
        public void aсчастье__подарок_GetCount_return8()
        {
            // результат
            string a = "Счастье, подарок";
            double actual = 8;
            //тест
            double expected = ContractAdd.GetCount(a);
            Assert.AreEqual(actual, expected);
        }

        [TestMethod]
        public void a3600_b5_5_GetDiscount_return3402()
        {
            // результат
            double a = 3600, b = 5.5;
            // 3402 is 3600 reduced by 5.5 percent: 3600 * (1 - 0.055); b acts as a percentage
            // taken off a.
            double actual = 3402;
            //тест
            double expected = WorkAdd.GetDiscount(a, b);
            Assert.AreEqual(actual, expected);
        }
        [TestMethod]
        public void a2550_b2_3_GetDiscount_return2491_35()
        {
            // результат
            double a = 2550, b = 2.3;
            // 2550 * (1 - 0.023) = 2491.35. Assert.AreEqual on doubles compares exactly, so the
            // computed value must match this constant bit for bit.
            double actual = 2491.35;
            //тест
            double expected = WorkAdd.GetDiscount(a, b);
            Assert.AreEqual(actual, expected);
        }

        [TestMethod]
        public void a12_5_GetSalary_return4375()
        {
            // результат
            double a = 12.5;
            // 4375 is 12.5 * 350, so GetSalary is expected to scale its argument by a rate of 350.
            double actual = 4375;
            //тест
            double expected = Salary.GetSalary(a);
            Assert.AreEqual(actual, expected);
        }
        [TestMethod]
        public void a15_GetSalary_return5250()
        {
            // результат
            double a = 15;
            // 15 * 350 = 5250, the same rate of 350.
            double actual = 5250;
            //тест
            double expected = Salary.GetSalary(a);
            Assert.AreEqual(actual, expected);
        }

        [TestMethod]
        public void a5_8_2_1_17_GetSummaMassive_return33()
        {
            // результат
            double[] a = new double[5] { 5, 8, 2, 1, 17 };
            // 5 + 8 + 2 + 1 + 17 = 33, the plain sum of every element.
            double actual = 33;
            //тест
            double expected = Salary.GetSummaMassive(a);
            Assert.AreEqual(actual, expected);
        }
        [TestMethod]
        public void a6_8_1_7_GetSummaMassive_return22()
        {
            // результат
            double[] a = new double[4] { 6, 8, 1, 7 };
            // 6 + 8 + 1 + 7 = 22, so GetSummaMassive handles arrays of any length, here four
            // elements.
            double actual = 22;
            //тест
            double expected = Salary.GetSummaMassive(a);
            Assert.AreEqual(actual, expected);
        }
    }
}
