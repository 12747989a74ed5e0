namespace FenvoMex.Revit.ExcelReader.Utils
{
    /// <summary>
    /// Класс реализует аргумент для любого типа данных
    /// </summary>
    /// <typeparam name="T">Любой тип данных</typeparam>
    internal class Argument<T> : IArgument<T>
    {
        // Поля
        private T? _value;


        /// <summary>
        /// Конструктор
        /// </summary>
        public Argument(T value)
        {
            // Assigned only here, so the value never changes after construction.
            _value = value;
        }


        /// <summary>
        /// Свойства
        /// </summary>
        T IArgument<T>.Value
        {
            get
            {
                // The ! only silences the nullable warning; a null passed to the constructor is
                // returned as null.
                return _value!;
            }
        }
    }
}
