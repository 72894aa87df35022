namespace Alchemy.Core
{
    /// <summary>
    /// Method that takes one argument
    /// </summary>
    public delegate void Action<T>(T obj);
}
