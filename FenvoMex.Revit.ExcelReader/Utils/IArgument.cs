namespace FenvoMex.Revit.ExcelReader.Utils
{
    /// <summary>
    /// An argument holding a value of any type.
    /// </summary>
    public interface IArgument<T>
    {
        T Value { get; }
    }
}
