namespace ElmeTo.Common.ValueProviders.Interfaces
{
    /// <summary>
    /// Gives a value without input.
    /// </summary>
    public interface IProvider<T>
    {
        T Provide();
    }
}
