namespace PelveTra
{
    public class ContractAdd
    {
        /// <summary>
        /// Количество символов после запятой; 0, если запятой нет.
        /// Поля ввода чисел по нему отбрасывают третий знак после запятой.
        /// </summary>
        public static int GetCount(string number)
        {
            int comma = number.IndexOf(',');
            if (comma == -1)
                return 0;
            return number.Length - comma - 1;
        }
    }
}
