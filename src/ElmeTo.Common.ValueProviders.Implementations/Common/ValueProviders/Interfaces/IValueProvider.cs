namespace ElmeTo.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Gives a value computed from the input.
    /// </summary>
    public interface IValueProvider<TIn, TOut>
    {
        TOut Provide(TIn input);
    }
}
