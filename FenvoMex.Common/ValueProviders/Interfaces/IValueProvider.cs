namespace FenvoMex.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Provides a value of TOut from an input of TIn.
    /// </summary>
    public interface IValueProvider<TIn, TOut>
    {
        TOut Provide(TIn input);
    }
}
