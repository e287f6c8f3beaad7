namespace DallaRa.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Provides a value for an input.
    /// </summary>
    public interface IValueProvider<TIn, TOut>
    {
        TOut Provide(TIn input);
    }
}
