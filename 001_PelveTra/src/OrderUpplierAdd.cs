namespace PelveTra
{
    public class OrderUpplierAdd
    {
        /// <summary>
        /// Сумма работы: трудоёмкость, умноженная на цену.
        /// </summary>
        public static double GetSumma(double complexity, double price)
        {
            return complexity * price;
        }
    }
}
